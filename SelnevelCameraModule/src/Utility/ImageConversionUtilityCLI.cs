/*
 * Declares two utility classes, ImageConversionUtilityCLI and ImageUtilityCLI, each having only an
 * empty public constructor and no fields or other methods.
 */
namespace Selnevel.CameraModule.Utility
{
    /// <summary>
    /// MIL 関連の変換機能を提供します。
    /// </summary>
    public class ImageConversionUtilityCLI
    {
        public ImageConversionUtilityCLI()
        {
        }
    }

    /// <summary>
    /// 画像関連の変換機能を提供します。
    /// </summary>
    public class ImageUtilityCLI
    {
        public ImageUtilityCLI()
        {

        }
    }

}
