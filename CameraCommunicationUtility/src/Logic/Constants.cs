/*
 * Holds the fixed values shared across the logic classes. These cover UI timing, encryption
 * settings, file and folder names, pan/tilt step sizes and limits, the strings exchanged with the
 * camera module, and the numeric property and state IDs used in its callbacks and property calls.
 */
namespace CameraCommunicationUtility.Logic
{
    /// <summary>Constants class.</summary>
    public class Constants
    {
        // About display
        public const int DISCOVERY_TIMER_INTERVAL = 3000;
        public const string CAMERA_LIST_COMPONET_NAME = "CameraListComponent";
        public const int CAMERA_PROCESSING_MARQUEE_SPEED = 40;
        public const int CAMERA_PROCESSING_TIMEOUT_MILLISEC = 10000;

        // Decryption key, etc
        public const string AES_KEY = "YOUR_AES_KEY_16B";
        /// <summary>
        /// The key size and block size must match in encryptFile and decryptFile. A 128-bit key
        /// means the UTF-8 bytes of AES_KEY must be 16 long, and a 128-bit block means a 16-byte IV
        /// and ciphertext in 16-byte multiples.
        /// </summary>
        public const int AES_KEY_SIZE = 128;
        public const int AES_BLOCK_SIZE = 128;
        /// <summary>
        /// The chunk size for copying file data through the CryptoStream.
        /// </summary>
        public const int AES_BUFFER_SIZE = 1024;
        public const string TEMPORARY_SETTING_FILE_NAME = "TempSetting.json";

        // Log file name
        public const string LOG_FILE_NAME = "ccu-log.txt";
        public const string LOG_LEVEL_FILE_NAME = "log-level.txt";
        // Setting file name
        public const string SUPPORTED_DEVICE_JSON = "supportedDevice.json";
        /// <summary>
        /// JsonUtil places this file under the user's ApplicationData folder, inside the two folder
        /// names below.
        /// </summary>
        public const string APPLICATION_SETTING_JSON = "applicationSetting.json";

        public const string JSON_VERSION = "1.0.0";

        // App target identifier prefix
        public const string APP_TARGET_ID_PREFIX = "uuid:";

        // Name of the folder created for the maker
        public const string SELNEVEL_INC_FOLDER_NAME = "SolvaNia";
        public const string APPLICATION_FOLDER_NAME = "WirelessWebcamUtilityforMiniPTZCam";

        // ID used to display DEFAULT on the UI
        public const string DEFAULT_TARGET_ID = "00000000-0000-0000-0001-FFFFFFFFFFFF";

        // Constant related to take PTZ
        public const int PAN_TILT_TIMER_INTERVAL = 500;
        /// <summary>
        /// Passed as the final bool argument of module calls. Connection setup uses SYNC; pan/tilt,
        /// zoom and auto shooting use ASYNC.
        /// </summary>
        public const bool SYNC = true;
        public const bool ASYNC = false;
        /// <summary>
        /// These select the axis in the single-axis PanTilt overload.
        /// </summary>
        public const string PAN = "Pan";
        public const string TILT = "Tilt";
        public const string ZOOM_IN = "zoom_in";
        public const string ZOOM_OUT = "zoom_out";
        public const string ZOOM_STOP = "stop";

        /// <summary>
        /// Every pan/tilt move uses this speed. PAN_TILT_ANGLE is added to or subtracted from the
        /// stored position on each step.
        /// </summary>
        public const int PAN_TILT_SPEED = 80000;
        public const int PAN_TILT_ANGLE = 10000; 
        public const int PAN_INITIAL_VALUE = 0;
        public const int TILT_INITIAL_VALUE = 0;
        /// <summary>
        /// The step methods clamp to these limits. From home, 17 steps reach either pan end, and
        /// tilt reaches 90000 after 9 up steps or -20000 after 2 down steps.
        /// </summary>
        public const int PAN_MAX_VALUE = 170000;
        public const int PAN_MIN_VALUE = -170000;
        public const int TILT_MAX_VALUE = 90000;
        public const int TILT_MIN_VALUE = -20000;

        // COnstants related to WebCamMMF
        public const string LIVEVIEW_SIZE_SMALL = "small";
        public const string LIVEVIEW_SIZE_MEDIUM = "medium";
        public const string LIVEVIEW_SIZE_LARGE = "large";
        public const string LIVEVIEW_DISPLAY_ON = "on";
        public const string LIVEVIEW_DISPLAY_OFF = "off";

        // Constants related to auto setting
        public const string AUTO_SHOOTING_ON = "on";
        public const string AUTO_SHOOTING_OFF = "off";
        /// <summary>
        /// AUTO_TRACKING_ON is also the default that JsonUtil.getAutoTracking returns when no value
        /// is stored.
        /// </summary>
        public const string AUTO_TRACKING_ON = "on";
        public const string AUTO_TRAKCING_OFF = "off";
        public const string BEEP_ENABLE = "enable";
        public const string BEEP_DISABLE = "disable";

        // Constants related to battery level
        public const string BATTERY_LOW = "low";
        /// <summary>
        /// Compared exactly, case-sensitively, with the battery string read from the camera.
        /// </summary>
        public const string BATTERY_HALF = "half";
        public const string BATTERY_FULL = "full";
        public const string BATTERY_CHARGE_COMPLETE = "chargecomp";
        public const string BATTERY_CHARGE_STOP = "chargestop";

        // ID related to Callback
        public const uint PROPERTY_ID_PAN_VALUE = 0x02000700;
        /// <summary>
        /// Passed to GetProperty, SetProperty and GetPropertyAbility. propertyCallback also matches
        /// PROPERTY_ID_BATTERY_LEVEL against incoming notifications.
        /// </summary>
        public const uint PROPERTY_ID_TILT_VALUE = 0x02000720;
        public const uint PROPERTY_ID_AUTO_TRACKING = 0x02000602;
        public const uint PROPERTY_ID_BEEP = 0x02001500;
        public const uint PROPERTY_ID_EXPOSURE_VALUE = 0x02000520;
        public const uint PROPERTY_ID_EXPOSURE_ABILITY = 0x02000530;
        public const uint PROPERTY_ID_FIRMWARE_VERSION = 0x00000007;
        public const uint PROPERTY_ID_BATTERY_LEVEL = 8;
        public const uint PROPERTY_ID_ASPECT_RATIO = 0x02001007;
        /// <summary>
        /// stateCallback compares incoming state IDs with these two values and ignores any others.
        /// </summary>
        public const uint STATE_EVENT_CONNECTED = 0x00000350;
        public const uint STATE_EVENT_DISCONNECTED = 0x00000351;
    }
}
