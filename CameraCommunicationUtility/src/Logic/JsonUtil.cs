using System.Text;
using Newtonsoft.Json;

namespace CameraCommunicationUtility.Logic
{
    /// <summary>JsonUtil class.</summary>
    public class JsonUtil
    {
        private static object writeSettingLock = new object();

        /// <summary>Get setting file folder.</summary>
        /// <returns>Folder path.</returns>
        private static string getSettingJsonFolderPath()
        {
            string settingJsonFolderPath =
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                + "\\" + Constants.SELNEVEL_INC_FOLDER_NAME + "\\" + Constants.APPLICATION_FOLDER_NAME;

            return settingJsonFolderPath;
        }

        /// <summary>Get setting file path.</summary>
        /// <returns>Setting file path.</returns>
        public static string getSettingJsonFilePath()
        {
            return getSettingJsonFolderPath() + "\\" + Constants.APPLICATION_SETTING_JSON;
        }

        /// <summary>Read setting file.</summary>
        /// <returns>Setting information.</returns>
        public static ApplicationSetting readSettingJson()
        {
            string settingJsonFilePath;
            string temporarySettingJsonFilePath = FileUtil.createTemporaryFile();

            //Decrypt the application setting file anf store it in a temporary file.
            settingJsonFilePath = getSettingJsonFilePath();
            CryptographyUtil.decryptFile(settingJsonFilePath, temporarySettingJsonFilePath);

            // Read the temporary application setting file
            string settingData = FileUtil.readFile(temporarySettingJsonFilePath, System.Text.Encoding.UTF8);
            ApplicationSetting applicationSetting = JsonConvert.DeserializeObject<ApplicationSetting>(settingData);

            // Delete the temporary application setting file
            FileUtil.deleteFile(temporarySettingJsonFilePath);
            return applicationSetting;
        }

        /// <summary>Create application setting file.</summary>
        public static void createInitialAppSettingFile()
        {
            string settingJsonFolderPath = getSettingJsonFolderPath();
            string settingJsonFilePath = getSettingJsonFilePath();

            //Create a folder for setting file
            if (!FileUtil.isExistFolder(settingJsonFolderPath))
            {
                FileUtil.createFolder(settingJsonFolderPath);
            }

            //Create a temporary file
            string settingJsonTempFilePath = FileUtil.createTemporaryFile();

            //Create the GUID used for the app target ID
            string guidString = System.Guid.NewGuid().ToString("D").ToUpper();
            string appTargetId = Constants.APP_TARGET_ID_PREFIX + guidString;

            // Create ConnectedCameraList
            System.Collections.Generic.List<ConnectedCamera> cameraList = new System.Collections.Generic.List<ConnectedCamera> { };

            // Create setting data
            ApplicationSetting appSetting = new ApplicationSetting
            {
                JsonVersion = Constants.JSON_VERSION,
                AppTargetId = appTargetId,
                IsShowCameraReadyDialog = true,
                ConnectedCameraList = cameraList
            };
            string jsonstring = JsonConvert.SerializeObject(appSetting, Formatting.None);

            //Write the default value to the temporary setting file
            FileUtil.writeFile(settingJsonTempFilePath, Encoding.UTF8, jsonstring);

            //Encrypt the temporary setting file and store it in the setting file
            CryptographyUtil.encryptFile(settingJsonTempFilePath, settingJsonFilePath);

            //Delete the temporary setting file
            FileUtil.deleteFile(settingJsonTempFilePath);
        }

        /// <summary>Set camera info to setting file.</summary>
        /// <param name="cameraInfo">Camera information.</param>
        public static void setConnectedCamera(CameraInfo cameraInfo)
        {
            lock (writeSettingLock)
            {
                string settingJsonTempFilePath;
                string jsonstring;

                // Create ConnectedCameraList to be written
                ConnectedCamera camera = new ConnectedCamera();
                camera.MacAddress = cameraInfo.uuid;
                camera.ModelName = cameraInfo.modelName;
                camera.SerialNumber = cameraInfo.serialNumber;
                camera.DeviceUsbId = cameraInfo.deviceUsbId;
                camera.DigestAuthenticationId = cameraInfo.digestId;
                camera.DigestAuthenticationPassword = cameraInfo.digestPassword;
                camera.LastConnectionDateTime = cameraInfo.lastConnectionTime;
                camera.AutoTracking = cameraInfo.autoTracking;

                // Read the setting file
                ApplicationSetting appSetting = readSettingJson();

                // Check if a camera exists in the setting file
                bool isExist = false;
                foreach (ConnectedCamera listItem in appSetting.ConnectedCameraList)
                {
                    // If it exists, delete the list and regestered
                    if (camera.MacAddress == listItem.MacAddress)
                    {
                        appSetting.ConnectedCameraList.Remove(listItem);
                        appSetting.ConnectedCameraList.Add(camera);
                        isExist = true;
                        break;
                    }
                }

                // If it does not exist, register a new camera
                if (!isExist)
                {
                    appSetting.ConnectedCameraList.Add(camera);
                }

                // Write to a temporary application setting file
                settingJsonTempFilePath = FileUtil.createTemporaryFile();
                jsonstring = JsonConvert.SerializeObject(appSetting, Formatting.None);
                FileUtil.writeFile(settingJsonTempFilePath, Encoding.UTF8, jsonstring);

                // Encrypt the temporary application setting file and store it in a application setting file
                CryptographyUtil.encryptFile(settingJsonTempFilePath, getSettingJsonFilePath());

                // Delete the temporary application setting file
                FileUtil.deleteFile(settingJsonTempFilePath);
            }
        }

        /// <summary>Write whether to use the camera connect setting file for setting file.</summary>
        /// <param name="isShowCameraReadyDialog">If showing Camera Ready Dialog.</param>
        public static void setIsShowCameraReadyDialog(bool isShowCameraReadyDialog)
        {
            lock (writeSettingLock)
            {
                string settingJsonTempFilePath;
                string jsonstring;

                // Read the setting file
                ApplicationSetting appSetting = readSettingJson();

                // Write to setting file
                appSetting.IsShowCameraReadyDialog = isShowCameraReadyDialog;

                // Write to a temporary application setting file
                settingJsonTempFilePath = FileUtil.createTemporaryFile();
                jsonstring = JsonConvert.SerializeObject(appSetting, Formatting.None);
                FileUtil.writeFile(settingJsonTempFilePath, Encoding.UTF8, jsonstring);

                // Encrypt the temporary application setting file and store it in a application setting file
                CryptographyUtil.encryptFile(settingJsonTempFilePath, getSettingJsonFilePath());

                // Delete the temporary application setting file
                FileUtil.deleteFile(settingJsonTempFilePath);
            }
        }

        /// <summary>Get whether to use the camera connect setting file.</summary>
        /// <returns>If showing Camera Ready Dialog.</returns>
        public static bool getIsShowCameraReadyDialog()
        {
            return readSettingJson().IsShowCameraReadyDialog;
        }

        /// <summary>Get application target Id .</summary>
        /// <returns>Application target Id  for the camera api.</returns>
        public static string getAppTargetId()
        {
            return System.Text.RegularExpressions.Regex.Replace(readSettingJson().AppTargetId, Constants.APP_TARGET_ID_PREFIX, "");
        }

        /// <summary>Convert Application Target ID .</summary>
        /// <param name="beforeMixEndian">Application Target ID .</param>
        /// <returns>Converted string.</returns>
        public static string getMixEndianStr(string beforeMixEndian)
        {
            string mixEndianStr = "";
            mixEndianStr += beforeMixEndian.Substring(6, 2);
            mixEndianStr += beforeMixEndian.Substring(4, 2);
            mixEndianStr += beforeMixEndian.Substring(2, 2);
            mixEndianStr += beforeMixEndian.Substring(0, 2);
            mixEndianStr += "-";
            mixEndianStr += beforeMixEndian.Substring(11, 2);
            mixEndianStr += beforeMixEndian.Substring(9, 2);
            mixEndianStr += "-";
            mixEndianStr += beforeMixEndian.Substring(16, 2);
            mixEndianStr += beforeMixEndian.Substring(14, 2);
            mixEndianStr += beforeMixEndian.Substring(18);

            return mixEndianStr;
        }

        /// <summary>Get authentication id and password.</summary>
        /// <param name="uuid">UUID of the target device.</param>
        /// <returns>ID and PSD.</returns>
        public static (string id, string password) getIdAndPassword(string uuid)
        {
            string id = "";
            string psd = "";
            ApplicationSetting appSetting = readSettingJson();

            // Find setting of camera connected before
            foreach (ConnectedCamera listItem in appSetting.ConnectedCameraList)
            {
                if (uuid == listItem.MacAddress)
                {
                    id = listItem.DigestAuthenticationId;
                    psd = listItem.DigestAuthenticationPassword;
                    break;
                }
            }

            return (id, psd);
        }

        /// <summary>Get auto tracking state.</summary>
        /// <param name="uuid">UUID of the target device.</param>
        /// <returns>Auto tracking state.</returns>
        public static string getAutoTracking(string uuid)
        {
            string tracking = "";
            ApplicationSetting appSetting = readSettingJson();

            // Find setting of camera connected before
            foreach (ConnectedCamera listItem in appSetting.ConnectedCameraList)
            {
                if (uuid == listItem.MacAddress)
                {
                    tracking = listItem.AutoTracking;
                    break;
                }
            }

            // Set as the default value if the default value is empty or numm
            if (tracking == "" || tracking == null)
            {
                tracking = Constants.AUTO_TRACKING_ON;
            }

            return tracking;
        }
    }
}
