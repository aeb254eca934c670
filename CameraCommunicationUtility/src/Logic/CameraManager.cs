/*
 * A single shared manager finds cameras and tracks one connection at a time. discoverCameras
 * queries every active IPv4 address on the PC and keeps only devices whose USB ID is on the
 * supported list. connectCamera stores a pending CameraItem. When that item reports a connection
 * through callbackCameraConnection, it becomes the current camera and cameraStatus becomes
 * Connecting. The control and settings methods all forward to the current camera. Disconnect,
 * battery and error news reach the UI through events. A static status and a try-lock coordinate
 * CameraItem's connected-state handling.
 */
using Selnevel.CameraModule.CCAPI;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace CameraCommunicationUtility.Logic
{
    /// <summary>Manage camera.</summary>
    public class CameraManager
    {
        /// <summary>The delegate when connected to camera.</summary>
        /// <param name="cameraUuid">A UUID of connected camera.</param>
        public delegate void cameraConnectDelegate(string cameraUuid);
        /// <summary>The delegate when disconnected with camera.</summary>
        /// <param name="cameraUuid">A UUID of disconnected camera.</param>
        public delegate void cameraDisconnectDelegate(string cameraUuid);
        /// <summary>Callback for battery level change.</summary>
        /// <param name="batteryLevel">A battery level.</param>
        public delegate void batteryLevelChangeDelegate(CameraBatteryLevel batteryLevel);
        /// <summary>Show messageBox.</summary>
        /// <param name="cameraUuid">For what camera is displayed.</param>
        /// <param name="message">Content of notice.</param>
        /// <param name="buttons">Buttons contained in MessageBox.</param>
        /// <param name="icon">Icon contained in MessageBox.</param>
        public delegate void showMessageBoxDelegate(string cameraUuid, string message, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon);
        /// <summary>CloseCameraDialog for camera dialog.</summary>
        /// <param name="cameraUuid">For what camera is displayed.</param>
        public delegate void closeCameraDialogDelegate(string cameraUuid);
        
        /// <summary>
        /// Each event is invoked directly, with no null check, so a handler must be attached before
        /// the matching callback or error path runs.
        /// </summary>
        public event cameraConnectDelegate cameraConnectEvent;
        public event cameraDisconnectDelegate cameraDisconnectEvent;
        public event batteryLevelChangeDelegate batteryLevelChangeEvent;
        public event showMessageBoxDelegate showMessageBoxEvent;
        public event closeCameraDialogDelegate closeCameraDialogEvent;

        /// <summary>
        /// The instance is created eagerly, and with the private constructor GetInstance always
        /// returns this same object.
        /// </summary>
        private static CameraManager cameraManager = new CameraManager();
        /// <summary>
        /// One discovery object is reused for every interface address. SetDiscoveryInfo points it
        /// at an address before each query.
        /// </summary>
        private static SelnevelCameraDiscoveryCLI discoveryCLI = new SelnevelCameraDiscoveryCLI();
        /// <summary>
        /// Raw device records are gathered over all addresses. The list is emptied at the start of
        /// each discovery and then filtered in place.
        /// </summary>
        private List<Dictionary<string, string>> deviceList = new List<Dictionary<string, string>>();
        private CameraInfo[] discoverdCameras;
        /// <summary>
        /// tryConnectingCamera holds the item from connectCamera until the connected callback.
        /// currentConnectingCamera holds it from then until callbackCameraDisconnection.
        /// </summary>
        private CameraItem currentConnectingCamera;
        private CameraItem tryConnectingCamera;
        /// <summary>
        /// Set to Connecting by callbackCameraConnection and otherwise through updateCameraStatus.
        /// CameraItem.stateCallback proceeds only when the status is ConnectProcessing.
        /// </summary>
        private static CameraStatus cameraStatus = CameraStatus.None;
        /// <summary>
        /// Taken only with a zero-wait TryEnter, so a connected notification never blocks waiting
        /// for it.
        /// </summary>
        private static object cameraConnectLock = new object();

        /// <summary>Constructor.</summary>
        private CameraManager()
        {
        }

        /// <summary>Get an existing instance.</summary>
        /// <returns>Camera manager.</returns>
        public static CameraManager GetInstance()
        {
            return cameraManager;
        }

        /// <summary>Discover cameras.</summary>
        /// <param name="supportedDeviceJson">List of supported camera.</param>
        /// <returns>Detected cameras.</returns>
        public CameraInfo[] discoverCameras(SupportedDevice supportedDeviceJson)
        {
            deviceList.Clear();

            // Check network interfaces of PC
            NetworkInterface[] networkInterface = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface networkInterfaceInfo in networkInterface)
            {
                // Only interfaces that are up are searched, skipping loopback and tunnel
                // interfaces.
                if ((networkInterfaceInfo.OperationalStatus == OperationalStatus.Up) &&
                    (networkInterfaceInfo.NetworkInterfaceType != NetworkInterfaceType.Loopback) &&
                    (networkInterfaceInfo.NetworkInterfaceType != NetworkInterfaceType.Tunnel))
                {
                    IPInterfaceProperties iPInterfaceProperties = networkInterfaceInfo.GetIPProperties();
                    if (iPInterfaceProperties != null)
                    {
                        List<Dictionary<string, string>> deviceListTemp = new List<Dictionary<string, string>>();
                        foreach (UnicastIPAddressInformation ipInfo in iPInterfaceProperties.UnicastAddresses)
                        {
                            // Only the IpV4 interface
                            if (ipInfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                // Each IPv4 unicast address is searched with its own subnet mask.
                                discoveryCLI.SetDiscoveryInfo(ipInfo.Address.ToString(), ipInfo.IPv4Mask.ToString(), 5000);
                                // The temporary list is reused for every address, so it is emptied
                                // before each query and only that address's results are appended.
                                deviceListTemp.Clear();
                                discoveryCLI.GetDeviceList(deviceListTemp);
                                // There is no de-duplication: a device reached through two
                                // addresses appears twice.
                                deviceList.AddRange(deviceListTemp);
                            }
                        }
                    }
                }
            }

            string tempString = "";
            // The loop runs over a snapshot array, so removing items from deviceList does not
            // break the enumeration.
            foreach (Dictionary<string, string> deviceItem in deviceList.ToArray())
            {
                bool isSupportedDevice = false;
                // A record with no deviceUsbId key gives null, which matches no supported ID, so
                // the record is removed.
                deviceItem.TryGetValue("deviceUsbId", out tempString);
                foreach (string supportedDeviceusbId in supportedDeviceJson.UsbIdList)
                {
                    if (tempString == supportedDeviceusbId)
                    {
                        isSupportedDevice = true;
                        break;
                    }
                }

                if (!isSupportedDevice)
                {
                    // Remove compares dictionaries by reference, so this exact record is dropped.
                    deviceList.Remove(deviceItem);
                }
            }

            int cameraCount = deviceList.Count;
            // A new array is built on every call, and the field keeps only the latest result.
            discoverdCameras = new CameraInfo[cameraCount];

            for (int i = 0; i < cameraCount; i++)
            {
                discoverdCameras[i] = new CameraInfo();

                deviceList[i].TryGetValue("ipAddress", out tempString);
                discoverdCameras[i].ipAddress = tempString;

                deviceList[i].TryGetValue("port", out tempString);
                // A missing or non-numeric port, or one outside 0 to 65535, makes ushort.Parse
                // throw and aborts the whole discovery.
                discoverdCameras[i].port = ushort.Parse(tempString);

                deviceList[i].TryGetValue("macAddress", out tempString);
                // The literal "uuid:" prefix is stripped, so "uuid:ABC" becomes "ABC". A missing
                // key passes null, and Regex.Replace throws ArgumentNullException.
                discoverdCameras[i].uuid = System.Text.RegularExpressions.Regex.Replace(tempString, "uuid:", "");

                deviceList[i].TryGetValue("manufacturer", out tempString);
                discoverdCameras[i].makerName = tempString;

                deviceList[i].TryGetValue("modelName", out tempString);
                discoverdCameras[i].modelName = tempString;

                deviceList[i].TryGetValue("serialNumber", out tempString);
                discoverdCameras[i].serialNumber = tempString;

                deviceList[i].TryGetValue("devicenickName", out tempString);
                discoverdCameras[i].nickName = tempString;

                deviceList[i].TryGetValue("targetId", out tempString);
                discoverdCameras[i].targetId = System.Text.RegularExpressions.Regex.Replace(tempString, "uuid:", "");

                deviceList[i].TryGetValue("deviceUsbId", out tempString);
                discoverdCameras[i].deviceUsbId = tempString;
            }

            return discoverdCameras;
        }

        /// <summary>Get camera status.</summary>
        /// <returns>Camera status.</returns>
        public CameraStatus getCameraStatus()
        {
            return cameraStatus;
        }

        /// <summary>Update camera status.</summary>
        /// <param name="status">Camera status.</param>
        public void updateCameraStatus(CameraStatus status)
        {
            cameraStatus = status;
        }

        /// <summary>Connect camera.</summary>
        /// <param name="cameraInfo">Camera info.</param>
        /// <returns>Connect result.</returns>
        public bool connectCamera(CameraInfo cameraInfo, string authenticationId, string authenticationPassword)
        {
            // This returns only Connect's result. The item is promoted later, in
            // callbackCameraConnection.
            tryConnectingCamera = new CameraItem(cameraInfo);
            return tryConnectingCamera.connectCamera(authenticationId, authenticationPassword);
        }

        /// <summary>Judgment whether it is successfully connected.</summary>
        /// <param name="cameraUuid"> A UUID of connected camera.</param>
        public void callbackCameraConnection(string cameraUuid)
        {
            // Connecting marks a connection that is fully set up. callbackCameraDisconnection uses
            // it to decide whether a disconnect needs an error message.
            cameraStatus = CameraStatus.Connecting;
            currentConnectingCamera = tryConnectingCamera;
            tryConnectingCamera = null;

            // Handlers are notified before the camera info is written to the settings file.
            cameraConnectEvent(cameraUuid);

            JsonUtil.setConnectedCamera(currentConnectingCamera.cameraInfo);
        }

        /// <summary>Disconnect camera.</summary>
        /// <param name="cameraUuid"> A UUID of camera.</param>
        /// <returns>Disconnect result.</returns>
        public bool disconnectCamera(string cameraUuid)
        {
            bool result;

            // Needs a current camera; a null one throws here.
            result = currentConnectingCamera.disconnectCamera();
            if (!result)
            {
                showMessageBoxEvent(cameraUuid, StringManager.getString(Properties.Resources.MessageBox_8_DisconnectError), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            return result;
        }

        /// <summary>Judgment whether it is successfully disconnected.</summary>
        /// <param name="cameraUuid"> A UUID of disconnected camera.</param>
        public void callbackCameraDisconnection(string cameraUuid)
        {
            // If any error, close CameraDialog
            if (cameraStatus == CameraStatus.Connecting)
            {
                // Callbacks are cleared before disconnecting, so this item's stateCallback no
                // longer receives the notifications raised by the disconnect.
                currentConnectingCamera.stopCallback();
                currentConnectingCamera.disconnectCamera();

                showMessageBoxEvent(cameraUuid, StringManager.getString(Properties.Resources.MessageBox_5_DisconnectCamera), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                closeCameraDialogEvent(cameraUuid);
            }

            // Raised in every case. cameraStatus is left unchanged here.
            cameraDisconnectEvent(cameraUuid);
            currentConnectingCamera = null;
        }

        /// <summary>Get the connecting camera.</summary>
        /// <returns>Connecting camera.</returns>
        public CameraItem getCurrentConnectingCamera()
        {
            return currentConnectingCamera;
        }

        /// <summary>When any error in progress of connecting.</summary>
        public void clearTryConnectingCamera()
        {
            // Needs a pending item from connectCamera; a null one throws.
            tryConnectingCamera.stopCallback();
            tryConnectingCamera.disconnectCamera();
            tryConnectingCamera = null;
        }

        /// <summary>Exec the control pan tilt zoom.</summary>
        /// <param name="controlType">Control pan tilt zoom type.</param>
        public void controlPtz(CameraPtzCommand controlType)
        {
            // Commands not listed do nothing. Every listed command needs a current camera.
            switch (controlType)
            {
                // Home position
                case CameraPtzCommand.MoveHome:
                    currentConnectingCamera.initPanTilt();
                    break;

                // Tilt Up
                case CameraPtzCommand.MoveUp:
                    currentConnectingCamera.tiltUp();
                    break;

                // Tilt down
                case CameraPtzCommand.MoveDown:
                    currentConnectingCamera.tiltDown();
                    break;

                // Pan left
                case CameraPtzCommand.MoveLeft:
                    currentConnectingCamera.panLeft();
                    break;

                // Pan right
                case CameraPtzCommand.MoveRight:
                    currentConnectingCamera.panRight();
                    break;

                // Zoom in
                case CameraPtzCommand.ZoomIn:
                    currentConnectingCamera.zoomIn();
                    break;

                // Zoom out
                case CameraPtzCommand.ZoomOut:
                    currentConnectingCamera.zoomOut();
                    break;

                // Zoom stop
                case CameraPtzCommand.ZoomStop:
                    currentConnectingCamera.zoomStop();
                    break;
            }
        }

        /// <summary>Acquire the exposure ability.</summary>
        /// <returns>Exposure ability.</returns>
        public List<string> getAvailableExposureList()
        {
            // Returns the camera's list instance itself, not a copy.
            return currentConnectingCamera.ExposureAbility;
        }

        /// <summary>Acquire the exposure value.</summary>
        /// <returns>Exposure value.</returns>
        public string getCurrentExposureValue()
        {
            return currentConnectingCamera.ExposureValue;
        }

        /// <summary>Change exposure value.</summary>
        /// <param name="exposureValue">Exposure value.</param>
        public void changeExposureValue(string exposureValue)
        {
            currentConnectingCamera.setExposure(exposureValue);
        }

        /// <summary>Acquire the auto tracking state.</summary>
        /// <returns>Auto tracking state.</returns>
        public bool getCurrentAutoTrackingState()
        {
            // True only for the exact string "on". The value comes from the settings file, or "on"
            // when none was stored.
            if (currentConnectingCamera.cameraInfo.autoTracking == Constants.AUTO_TRACKING_ON)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Change auto tracking state.</summary>
        /// <param name="autoTrackingState">Auto tracking state.</param>
        public void changeAutoTrackingState(bool autoTrackingState)
        {
            // The bool is mapped to the on/off strings. setAutoTracking also saves the choice to
            // the settings file.
            if (autoTrackingState)
            {
                currentConnectingCamera.setAutoTracking(Constants.AUTO_TRACKING_ON);
            }
            else
            {
                currentConnectingCamera.setAutoTracking(Constants.AUTO_TRAKCING_OFF);
            }
        }

        /// <summary>Acquire the beep setting.</summary>
        /// <returns>Beep state.</returns>
        public bool getCurrentBeepState()
        {
            // True only for the exact string "enable"; any other cached value, including empty,
            // gives false.
            if (currentConnectingCamera.BeepState == Constants.BEEP_ENABLE)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Change beep setting.</summary>
        /// <param name="beepState">Beep state.</param>
        public void changeBeepState(bool beepState)
        {
            if (beepState)
            {
                currentConnectingCamera.setBeep(Constants.BEEP_ENABLE);
            }
            else
            {
                currentConnectingCamera.setBeep(Constants.BEEP_DISABLE);
            }
        }

        /// <summary>Acquire the battery level.</summary>
        /// <returns>Battery level.</returns>
        public CameraBatteryLevel getCurrentBatteryLevel()
        {
            // Any string not matched below, including empty, null and "chargestop", maps to
            // ChargeStop.
            switch (currentConnectingCamera.BatteryLevel)
            {
                case Constants.BATTERY_LOW:
                    return CameraBatteryLevel.Low;
                case Constants.BATTERY_HALF:
                    return CameraBatteryLevel.Half;
                case Constants.BATTERY_FULL:
                    return CameraBatteryLevel.Full;
                case Constants.BATTERY_CHARGE_COMPLETE:
                    return CameraBatteryLevel.ChargeComplete;
                default:
                    return CameraBatteryLevel.ChargeStop;
            }
        }

        /// <summary>Callback for battery level change.</summary>
        /// <param name="cameraUuid">A UUID of camera which battery is changed.</param>
        /// <param name="batteryLevel">The changed battery level.</param>
        public void callbackChangeBatteryLevel(string cameraUuid, string batteryLevel)
        {
            // An unrecognized string raises no event. Only low battery also shows a message box.
            switch (batteryLevel)
            {
                case Constants.BATTERY_LOW:
                    batteryLevelChangeEvent(CameraBatteryLevel.Low);
                    showMessageBoxEvent(cameraUuid, StringManager.getString(Properties.Resources.MessageBox_3_LowBattery), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    break;
                case Constants.BATTERY_HALF:
                    batteryLevelChangeEvent(CameraBatteryLevel.Half);
                    break;
                case Constants.BATTERY_FULL:
                    batteryLevelChangeEvent(CameraBatteryLevel.Full);
                    break;
                case Constants.BATTERY_CHARGE_COMPLETE:
                    batteryLevelChangeEvent(CameraBatteryLevel.ChargeComplete);
                    break;
                case Constants.BATTERY_CHARGE_STOP:
                    batteryLevelChangeEvent(CameraBatteryLevel.ChargeStop);
                    break;
            }
        }

        /// <summary>Acquire the camera connect lock.</summary>
        /// <returns>If the lock could be acquired.</returns>
        public bool acquireCameraConnectLock()
        {
            bool taken = false;
            // A zero timeout returns at once. Monitor is re-entrant, so the thread that already
            // holds the lock succeeds again and then needs two Exit calls.
            System.Threading.Monitor.TryEnter(cameraConnectLock, 0, ref taken);
            return taken;
        }

        /// <summary>Release the camera connect lock.</summary>
        public void releaseCameraConnectLock()
        {
            // Call only from the thread that acquired the lock, and only after a successful
            // acquire; otherwise Exit throws SynchronizationLockException.
            System.Threading.Monitor.Exit(cameraConnectLock);
        }
    }
}
