/*
 * Names the 32-bit property codes that camera calls take to pick a setting. The codes fall into
 * three bands by their top byte: 0x00, 0x01 and 0x02. Within a band, the low part is grouped by
 * the headings. Where a setting has both a Value code and an Ability code, the two differ by
 * exactly 0x10.
 */
namespace Selnevel.CameraModule.CCAPI
{
	/// <summary>
	/// The fields are static but neither const nor readonly, so they can be reassigned at run time
	/// and cannot be used as switch case labels.
	/// </summary>
	public class CCAPIPropertyID
	{
		// BasicInformation
		public static uint PropID_Unknown = 0x0000FFFF;
		public static uint PropID_ProductName = 0x00000002;
		public static uint PropID_BodyIDEx = 0x00000015;
		public static uint PropID_OwnerName = 0x00000004;
		public static uint PropID_MakerName = 0x00000005;
		public static uint PropID_DateTime = 0x00000006;
		public static uint PropID_FirmwareVersion = 0x00000007;
		public static uint PropID_BatteryLevel = 0x00000008;
		public static uint PropID_CFn = 0x00000009;
		public static uint PropID_SaveTo = 0x0000000B;
		/// <summary>
		/// These two keep a kEds prefix, unlike their neighbours, so callers must use these exact
		/// names.
		/// </summary>
		public static uint kEdsPropID_CurrentStorage = 0x0000000C;
		public static uint kEdsPropID_CurrentFolder = 0x0000000D;
		// BasicCmera
		public static uint PropID_BatteryQuality = 0x00000010;
		public static uint PropID_ImageQuality = 0x00000100;
		public static uint PropID_Orientation = 0x00000102;
		public static uint PropID_ICCProfile = 0x00000103;
		public static uint PropID_FocusInfo = 0x00000104;
		public static uint PropID_WhiteBalance = 0x00000106;
		public static uint PropID_ColorTemperature = 0x00000107;
		public static uint PropID_WhiteBalanceShift = 0x00000108;
		public static uint PropID_ColorSpace = 0x0000010D;
		public static uint PropID_PictureStyle = 0x00000114;
		public static uint PropID_PictureStyleDesc = 0x00000115;
		public static uint PropID_PictureStyleCaption = 0x00000200;
		public static uint PropID_AEMode = 0x00000400;
		/// <summary>
		/// 0x436 is listed out of numeric order, between AEMode 0x400 and DriveMode 0x401. Lookups
		/// by value do not depend on field order.
		/// </summary>
		public static uint PropID_AEModeSelect = 0x00000436;
		public static uint PropID_DriveMode = 0x00000401;
		public static uint PropID_ISOSpeed = 0x00000402;
		public static uint PropID_MeteringMode = 0x00000403;
		public static uint PropID_AFMode = 0x00000404;
		public static uint PropID_Av = 0x00000405;
		public static uint PropID_Tv = 0x00000406;
		public static uint PropID_ExposureCompensation = 0x00000407;
		public static uint PropID_FocalLength = 0x00000409;
		public static uint PropID_AvailableShots = 0x0000040A;
		public static uint PropID_Bracket = 0x0000040B;
		public static uint PropID_WhiteBalanceBracket = 0x0000040C;
		public static uint PropID_LensName = 0x0000040D;
		public static uint PropID_AEBracket = 0x0000040E;
		public static uint PropID_FEBracket = 0x0000040F;
		public static uint PropID_ISOBracket = 0x00000410;
		public static uint PropID_NoiseReduction = 0x00000411;
		public static uint PropID_FlashOn = 0x00000412;
		public static uint PropID_RedEye = 0x00000413;
		public static uint PropID_FlashMode = 0x00000414;
		public static uint PropID_LensStatus = 0x00000416;
		public static uint PropID_Artist = 0x00000418;
		public static uint PropID_Copyright = 0x00000419;
		//Evf
		public static uint PropID_Evf_OutputDevice = 0x00000500;
		/// <summary>
		/// Live-view codes run from 0x500 to 0x541 with gaps; for example, 0x505 and 0x506 are not
		/// named in this band.
		/// </summary>
		public static uint PropID_Evf_Mode = 0x00000501;
		public static uint PropID_Evf_WhiteBalance = 0x00000502;
		public static uint PropID_Evf_ColorTemperature = 0x00000503;
		public static uint PropID_Evf_DepthOfFieldPreview = 0x00000504;
		public static uint PropID_Evf_Zoom = 0x00000507;
		public static uint PropID_Evf_ZoomPosition = 0x00000508;
		public static uint PropID_Evf_ImagePosition = 0x0000050B;
		public static uint PropID_Evf_HistogramStatus = 0x0000050c;
		public static uint PropID_Evf_AFMode = 0x0000050E;
		public static uint PropID_Evf_HistogramY = 0x00000515;
		public static uint PropID_Evf_HistogramR = 0x00000516;
		public static uint PropID_Evf_HistogramG = 0x00000517;
		public static uint PropID_Evf_HistogramB = 0x00000518;
		/// <summary>
		/// CoordinateSystem and ZoomRect jump to 0x540. The Record code 0x510, declared after them,
		/// lies inside this block's span, between Evf_AFMode 0x50E and Evf_HistogramY 0x515.
		/// </summary>
		public static uint PropID_Evf_CoordinateSystem = 0x00000540;
		public static uint PropID_Evf_ZoomRect = 0x00000541;

		// 録画 	
		public static uint PropID_Record = 0x00000510;

		// GPS
		public static uint PropID_GPSVersionID = 0x00000800;
		/// <summary>
		/// GPS codes span 0x800 to 0x81D. Only twelve values in that range are named.
		/// </summary>
		public static uint PropID_GPSLatitudeRef = 0x00000801;
		public static uint PropID_GPSLatitude = 0x00000802;
		public static uint PropID_GPSLongitudeRef = 0x00000803;
		public static uint PropID_GPSLongitude = 0x00000804;
		public static uint PropID_GPSAltitudeRef = 0x00000805;
		public static uint PropID_GPSAltitude = 0x00000806;
		public static uint PropID_GPSTimeStamp = 0x00000807;
		public static uint PropID_GPSSatellites = 0x00000808;
		public static uint PropID_GPSStatus = 0x00000809;
		public static uint PropID_GPSMapDatum = 0x00000812;
		public static uint PropID_GPSDateStamp = 0x0000081D;

		/// <summary>
		/// DC_Zoom 0x600 has the same low bits as AICam_CameraModeValue 0x02000600. Only the top
		/// byte tells them apart, so a comparison that masked off that byte would confuse them.
		/// </summary>
		public static uint PropID_DC_Zoom = 0x00000600;
		public static uint PropID_DC_Strobe = 0x00000601;

		public static uint PropID_LensBarrelStatus = 0x00000605;
		public static uint PropID_TempStatus = 0x01000415;

		/// <summary>
		/// Codes from here to AutoPowerOffSetting carry top byte 0x01. Their low parts continue the
		/// ranges above; for example, Evf_RollingPitching 0x544 follows Evf_ZoomRect 0x541.
		/// </summary>
		public static uint PropID_Evf_RollingPitching = 0x01000544;
		public static uint PropID_FixedMovie = 0x01000422;
		public static uint PropID_MovieParam = 0x01000423;
		public static uint PropID_Evf_ClickWBCoeffs = 0x01000506;
		public static uint PropID_ManualWhiteBalanceData = 0x01000204;
		public static uint PropID_MirrorUpSetting = 0x01000438;
		public static uint PropID_MirrorLockUpState = 0x01000421;
		public static uint PropID_UTCTime = 0x01000016;
		public static uint PropID_TimeZone = 0x01000017;
		public static uint PropID_SummerTimeSetting = 0x01000018;
		public static uint PropID_AutoPowerOffSetting = 0x0100045E;

		/// <summary>
		/// Value and Ability codes are paired 0x10 apart: CameraModeValue 0x02000600 with
		/// CameraModeAbility 0x02000610, and PanValue 0x02000700 with PanAbility 0x02000710.
		/// </summary>
		public static uint PropID_AICam_CameraModeValue = 0x02000600;
		public static uint PropID_AICam_CameraModeAbility = 0x02000610;
		public static uint PropID_AICam_AutomaticShootingModeValue = 0x02000601;
		public static uint PropID_AICam_AutomaticShootingModeAbility = 0x02000611;
		public static uint PropID_AICam_AutomaticTrackingModeValue = 0x02000602;
		public static uint PropID_AICam_AutomaticTrackingModeAbility = 0x02000612;
		public static uint PropID_AICam_PanValue = 0x02000700;
		public static uint PropID_AICam_PanAbility = 0x02000710;
		/// <summary>
		/// LastSetPanSpeedValue 0x02000701 pairs with PanSpeedAbility 0x02000711 by the same +0x10
		/// step, even though the names do not match.
		/// </summary>
		public static uint PropID_AICam_LastSetPanSpeedValue = 0x02000701;
		public static uint PropID_AICam_PanSpeedAbility = 0x02000711;
		public static uint PropID_AICam_TiltValue = 0x02000720;
		public static uint PropID_AICam_TiltAbility = 0x02000730;
		public static uint PropID_AICam_LastSetTiltSpeedValue = 0x02000721;
		public static uint PropID_AICam_TiltSpeedAbility = 0x02000731;
		public static uint PropID_AICam_OpticalZoomValue = 0x02000620;
		public static uint PropID_AICam_OpticalZoomAbility = 0x02000630;
		public static uint PropID_AICam_DigitalZoomValue = 0x02000621;
		public static uint PropID_AICam_DigitalZoomAbility = 0x02000631;
		public static uint PropID_AICam_ZoomLeverStateValue = 0x02000640;
		public static uint PropID_AICam_ZoomLeverStateAbility = 0x02000650;
		/// <summary>
		/// ZoomValue 0x02000660 and ZoomAbility 0x02000670 have no AICam prefix, yet they sit in
		/// the same 0x020006xx block as the zoom codes above.
		/// </summary>
		public static uint PropID_ZoomValue = 0x02000660;
		public static uint PropID_ZoomAbility = 0x02000670;

		// CCAPI main
		public static uint PropID_Guid = 0x02000010;
		public static uint PropID_Serialnumber = 0x02000011;
		public static uint PropID_Macaddress = 0x02000012;
		/// <summary>
		/// These two follow the +0x10 pairing. Their low parts equal Evf_OutputDevice 0x500 and
		/// Record 0x510, so only the top byte 0x02 separates them.
		/// </summary>
		public static uint PropID_WhiteBalanceValue = 0x02000500;
		public static uint PropID_WhiteBalanceAbility = 0x02000510;
	}
}
