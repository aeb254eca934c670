/*
 * Holds the status code, zero, that camera calls return on success.
 */
namespace Selnevel.CameraModule.CCAPI
{
	public class CCAPIErrorInfo
	{
		public static uint CCAPI_ERR_OK = 0x00000000;
	}
}
