/*
 * Enumerations of camera pan, tilt and zoom commands, battery levels, setting toggles and
 * connection states, used as plain named values.
 */
using System;
using System.Runtime;

namespace CameraCommunicationUtility.Logic
{
	public enum CameraPtzCommand
	{
		MoveUp,
		MoveDown,
		MoveLeft,
		MoveRight,
		MoveHome,
		ZoomIn,
		ZoomOut,
		ZoomStop
	}

	public enum CameraBatteryLevel
	{
		Low,
		Half,
		Full,
		ChargeComplete,
		ChargeStop
	}

	public enum CameraSettingCommand
	{
		AutoTrackingOn,
		AutoTrackingOff,
		BeepOn,
		BeepOff,
	}

	public enum CameraStatus
	{
		None,
		ConnectProcessing,
		Connecting,
		DisconnectProcessing,
		ChangeProcessing
	}
}
