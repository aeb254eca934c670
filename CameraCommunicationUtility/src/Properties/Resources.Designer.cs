using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
namespace CameraCommunicationUtility.Properties;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
internal class Resources
{
	private static System.Resources.ResourceManager resourceMan;

	private static System.Globalization.CultureInfo resourceCulture;

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static System.Resources.ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				resourceMan = new System.Resources.ResourceManager("CameraCommunicationUtility.Properties.Resources", typeof(Resources).Assembly);
			}
			return resourceMan;
		}
	}

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	internal static string Authentication_ConfirmationMessage
	{
		get
		{
			return ResourceManager.GetString("Authentication_ConfirmationMessage", resourceCulture);
		}
	}

	internal static string Authentication_ConnectButton
	{
		get
		{
			return ResourceManager.GetString("Authentication_ConnectButton", resourceCulture);
		}
	}

	internal static string Authentication_EmptyIdOrPassword
	{
		get
		{
			return ResourceManager.GetString("Authentication_EmptyIdOrPassword", resourceCulture);
		}
	}

	internal static string Authentication_Failure
	{
		get
		{
			return ResourceManager.GetString("Authentication_Failure", resourceCulture);
		}
	}

	internal static string Authentication_Id
	{
		get
		{
			return ResourceManager.GetString("Authentication_Id", resourceCulture);
		}
	}

	internal static string Authentication_Password
	{
		get
		{
			return ResourceManager.GetString("Authentication_Password", resourceCulture);
		}
	}

	internal static string Authentication_SaveLabel
	{
		get
		{
			return ResourceManager.GetString("Authentication_SaveLabel", resourceCulture);
		}
	}

	internal static string Authentication_Title
	{
		get
		{
			return ResourceManager.GetString("Authentication_Title", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_down_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_down_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_down_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_down_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_down_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_down_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_down_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_down_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_home_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_home_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_home_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_home_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_home_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_home_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_home_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_home_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_left_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_left_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_left_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_left_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_left_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_left_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_left_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_left_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_right_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_right_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_right_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_right_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_right_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_right_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_right_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_right_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_tele_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_tele_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_tele_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_tele_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_tele_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_tele_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_tele_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_tele_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_up_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_up_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_up_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_up_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_up_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_up_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_up_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_up_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_wide_disable
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_wide_disable", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_wide_normal
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_wide_normal", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_wide_pressed
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_wide_pressed", resourceCulture);
		}
	}

	internal static Bitmap btn_ptz_wide_selected
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_ptz_wide_selected", resourceCulture);
		}
	}

	internal static Bitmap btn_toggle_off
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_toggle_off", resourceCulture);
		}
	}

	internal static Bitmap btn_toggle_on
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("btn_toggle_on", resourceCulture);
		}
	}

	internal static string CameraControl_AutoTracking
	{
		get
		{
			return ResourceManager.GetString("CameraControl_AutoTracking", resourceCulture);
		}
	}

	internal static string CameraControl_Beep
	{
		get
		{
			return ResourceManager.GetString("CameraControl_Beep", resourceCulture);
		}
	}

	internal static string CameraControl_CloseButton
	{
		get
		{
			return ResourceManager.GetString("CameraControl_CloseButton", resourceCulture);
		}
	}

	internal static string CameraControl_DetailButton
	{
		get
		{
			return ResourceManager.GetString("CameraControl_DetailButton", resourceCulture);
		}
	}

	internal static string CameraControl_Exposure
	{
		get
		{
			return ResourceManager.GetString("CameraControl_Exposure", resourceCulture);
		}
	}

	internal static string CameraControl_Zoom
	{
		get
		{
			return ResourceManager.GetString("CameraControl_Zoom", resourceCulture);
		}
	}

	internal static string CameraInfo_FirmwareVersion
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_FirmwareVersion", resourceCulture);
		}
	}

	internal static string CameraInfo_Manufacturer
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_Manufacturer", resourceCulture);
		}
	}

	internal static string CameraInfo_Nickname
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_Nickname", resourceCulture);
		}
	}

	internal static string CameraInfo_ProductName
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_ProductName", resourceCulture);
		}
	}

	internal static string CameraInfo_SerialNumber
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_SerialNumber", resourceCulture);
		}
	}

	internal static string CameraInfo_Title
	{
		get
		{
			return ResourceManager.GetString("CameraInfo_Title", resourceCulture);
		}
	}

	internal static string CameraList_CameraDiscoverdExplanation
	{
		get
		{
			return ResourceManager.GetString("CameraList_CameraDiscoverdExplanation", resourceCulture);
		}
	}

	internal static string CameraList_CloseButton
	{
		get
		{
			return ResourceManager.GetString("CameraList_CloseButton", resourceCulture);
		}
	}

	internal static string CameraList_NonCameraExplanation
	{
		get
		{
			return ResourceManager.GetString("CameraList_NonCameraExplanation", resourceCulture);
		}
	}

	internal static string CameraList_VersionButton
	{
		get
		{
			return ResourceManager.GetString("CameraList_VersionButton", resourceCulture);
		}
	}

	internal static string CameraListComponent_SettingButton
	{
		get
		{
			return ResourceManager.GetString("CameraListComponent_SettingButton", resourceCulture);
		}
	}

	internal static string CameraProcessing_CameraConnecting
	{
		get
		{
			return ResourceManager.GetString("CameraProcessing_CameraConnecting", resourceCulture);
		}
	}

	internal static string CameraProcessing_CameraDisconnecting
	{
		get
		{
			return ResourceManager.GetString("CameraProcessing_CameraDisconnecting", resourceCulture);
		}
	}

	internal static string CameraProcessing_ConnectTimeout
	{
		get
		{
			return ResourceManager.GetString("CameraProcessing_ConnectTimeout", resourceCulture);
		}
	}

	internal static string CameraReady_CameraReady
	{
		get
		{
			return ResourceManager.GetString("CameraReady_CameraReady", resourceCulture);
		}
	}

	internal static string CameraReady_PowerDelivery
	{
		get
		{
			return ResourceManager.GetString("CameraReady_PowerDelivery", resourceCulture);
		}
	}

	internal static Icon ccu_app
	{
		get
		{
			return (Icon)ResourceManager.GetObject("ccu_app", resourceCulture);
		}
	}

	internal static string Common_ApplicationName
	{
		get
		{
			return ResourceManager.GetString("Common_ApplicationName", resourceCulture);
		}
	}

	internal static string Common_Cancel
	{
		get
		{
			return ResourceManager.GetString("Common_Cancel", resourceCulture);
		}
	}

	internal static string Common_DontShowMessage
	{
		get
		{
			return ResourceManager.GetString("Common_DontShowMessage", resourceCulture);
		}
	}

	internal static string Common_OK
	{
		get
		{
			return ResourceManager.GetString("Common_OK", resourceCulture);
		}
	}

	internal static Bitmap img_battery_charge_stop
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("img_battery_charge_stop", resourceCulture);
		}
	}

	internal static Bitmap img_battery_full
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("img_battery_full", resourceCulture);
		}
	}

	internal static Bitmap img_battery_half
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("img_battery_half", resourceCulture);
		}
	}

	internal static Bitmap img_battery_low
	{
		get
		{
			return (Bitmap)ResourceManager.GetObject("img_battery_low", resourceCulture);
		}
	}

	internal static string MessageBox_1_ChangeCamera
	{
		get
		{
			return ResourceManager.GetString("MessageBox_1_ChangeCamera", resourceCulture);
		}
	}

	internal static string MessageBox_3_LowBattery
	{
		get
		{
			return ResourceManager.GetString("MessageBox_3_LowBattery", resourceCulture);
		}
	}

	internal static string MessageBox_4_NonSupportedCamera
	{
		get
		{
			return ResourceManager.GetString("MessageBox_4_NonSupportedCamera", resourceCulture);
		}
	}

	internal static string MessageBox_5_DisconnectCamera
	{
		get
		{
			return ResourceManager.GetString("MessageBox_5_DisconnectCamera", resourceCulture);
		}
	}

	internal static string MessageBox_6_CreateSettingFile
	{
		get
		{
			return ResourceManager.GetString("MessageBox_6_CreateSettingFile", resourceCulture);
		}
	}

	internal static string MessageBox_7_InitializeSetting
	{
		get
		{
			return ResourceManager.GetString("MessageBox_7_InitializeSetting", resourceCulture);
		}
	}

	internal static string MessageBox_8_DisconnectError
	{
		get
		{
			return ResourceManager.GetString("MessageBox_8_DisconnectError", resourceCulture);
		}
	}

	internal static string VersionInfo_Title
	{
		get
		{
			return ResourceManager.GetString("VersionInfo_Title", resourceCulture);
		}
	}

	internal static string VersionInfo_Version
	{
		get
		{
			return ResourceManager.GetString("VersionInfo_Version", resourceCulture);
		}
	}

	internal Resources()
	{
	}
}
