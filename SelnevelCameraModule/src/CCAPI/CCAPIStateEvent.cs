/*
 * Names the 32-bit camera state event codes that a state handler receives. They are plain uint
 * values, so handlers compare the received code against these fields.
 */
namespace Selnevel.CameraModule.CCAPI
{
	public class CCAPIStateEvent
	{
		public static uint StateEvent_All = 0x00000300;
		public static uint StateEvent_Shutdown = 0x00000301;
		public static uint StateEvent_JobStatusChanged = 0x00000302;
		public static uint StateEvent_WillSoonShutDown = 0x00000303;
		public static uint StateEvent_ShutDownTimerUpdate = 0x00000304;
		public static uint StateEvent_CaptureError = 0x00000305;
		public static uint StateEvent_InternalError = 0x00000306;
		public static uint StateEvent_AfResult = 0x00000309;
		/// <summary>
		/// Codes jump from 0x309 to 0x350 here, and later to 0x380. No event is named for the
		/// values in those gaps.
		/// </summary>
		public static uint StateEvent_CCAPIConnected = 0x00000350;
		public static uint StateEvent_CCAPIDisconnected = 0x00000351;
		public static uint StateEvent_CCAPIContentAdded = 0x00000352;
		public static uint StateEvent_CCAPIAuthenticationFailed = 0x00000353;
		public static uint StateEvent_CCAPIZoomCoplete = 0x00000380;
	}
}
