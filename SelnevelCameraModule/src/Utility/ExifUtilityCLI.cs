/*
 * Declares an empty utility class whose only member is a constructor that does nothing.
 */
namespace Selnevel.CameraModule.Utility
{
    public class ExifUtilityCLI
    {

        public ExifUtilityCLI()
        {
        }


    };
}
