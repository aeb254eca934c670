/*
 * Wraps one network camera connection and keeps a local copy of a few camera settings.
 * connectCamera registers two callbacks and then calls Connect. The module's later connected
 * notification drives stateCallback, which runs only under CameraManager's non-blocking connect
 * lock and only while the status is ConnectProcessing. It configures the camera, reads its
 * settings into the fields, saves the camera info and reports back through
 * callbackCameraConnection. Pan/tilt methods keep the last commanded position locally and clamp it
 * before sending a move. The setters send a value to the camera and then update the cached field.
 * Every method except the constructor, connectCamera and the property getters uses cameraModule,
 * so connectCamera must run first.
 */
using System.Collections.Generic;
using Selnevel.CameraModule.CCAPI;

namespace CameraCommunicationUtility.Logic
{
    /// <summary>Manages connecting camera.</summary>
    public class CameraItem
    {
        /// <summary>
        /// Shared with CameraManager and the settings file. stateCallback fills in its
        /// firmwareVersion, targetId, lastConnectionTime and autoTracking.
        /// </summary>
        public CameraInfo cameraInfo;
        private SelnevelCameraModule cameraModule;
        /// <summary>
        /// The last pan and tilt positions read on connect or sent since. The step methods compute
        /// the next target from these values, not from a fresh read of the camera.
        /// </summary>
        private int panValue;
        private int tiltValue;
        private string beepState;
        private string exposureValue;
        private List<string> exposureAbility;
        private string batteryLevel;

        public string BeepState { get { return beepState; } }
        public string ExposureValue { get { return exposureValue; } }
        /// <summary>
        /// Returns the list instance itself, so callers share the object that stateCallback filled.
        /// </summary>
        public List<string> ExposureAbility { get { return exposureAbility; } }
        public string BatteryLevel { get { return batteryLevel; } }

        /// <summary>Constructor.</summary>
        /// <param name="cameraInfo">Information about connecting camera.</param>
        public CameraItem(CameraInfo cameraInfo)
        {
            this.cameraInfo = cameraInfo;
        }

        /// <summary>Connect the camera.</summary>
        /// <returns>Results of connection processing.</returns>
        public bool connectCamera(string authenticationId, string authenticationPassword)
        {
            // A new module object is created on every call. Both callbacks are registered before
            // Connect, so a connected notification cannot arrive before its handler is set.
            cameraModule = new SelnevelCameraModule();
            cameraModule.SetPropertyChangeNotificationCallback(this.propertyCallback);
            cameraModule.SetCameraStateChangeNotificationCallback(this.stateCallback);

            cameraModule.SetConnectInfo(cameraInfo.ipAddress, cameraInfo.port, authenticationId, authenticationPassword);
            // True means only that Connect returned OK. Camera setup and promotion to the current
            // camera happen later, in stateCallback, when the connected event arrives.
            uint err = cameraModule.Connect();
            if (err == CCAPIErrorInfo.CCAPI_ERR_OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Disconnect the camera.</summary>
        /// <returns>Results of disconnection processing.</returns>
        public bool disconnectCamera()
        {
            // Any code other than OK gives false. CameraManager.disconnectCamera then shows an
            // error message.
            uint err = cameraModule.Disconnect();
            if (err == CCAPIErrorInfo.CCAPI_ERR_OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Handler for property change notification.</summary>
        /// <param name="propertyId">Property ID.</param>
        /// <returns>Always 0.</returns>
        private uint propertyCallback(uint propertyId)
        {
            CameraManager cameraManager = CameraManager.GetInstance();
            // Only the battery level property is handled; other IDs are ignored. The value is read
            // again into batteryLevel, so the BatteryLevel getter stays current, and the raw
            // string is forwarded.
            if (propertyId == Constants.PROPERTY_ID_BATTERY_LEVEL)
            {
                cameraModule.GetProperty(Constants.PROPERTY_ID_BATTERY_LEVEL, ref batteryLevel);
                cameraManager.callbackChangeBatteryLevel(cameraInfo.uuid, batteryLevel);
            }

            return 0;
        }

        /// <summary>Handler for state change notification.</summary>
        /// <param name="stateId">State ID.</param>
        /// <returns>Always 0.</returns>
        private uint stateCallback(uint stateId)
        {
            CameraManager cameraManager = CameraManager.GetInstance();
            if (stateId == Constants.STATE_EVENT_CONNECTED)
            {
                bool lockTaken = false;
                try
                {
                    // TryEnter with zero wait returns false at once if another thread holds the
                    // lock. In that case the whole setup below is skipped for this notification.
                    lockTaken = cameraManager.acquireCameraConnectLock();

                    if (lockTaken == true)
                    {
                        // In any other status the connected notification is ignored, and
                        // tryConnectingCamera is not promoted.
                        if (cameraManager.getCameraStatus() == CameraStatus.ConnectProcessing)
                        {
                            // Aspect ratio
                            cameraModule.SetProperty(Constants.PROPERTY_ID_ASPECT_RATIO, "16:9");

                            // WebcamMMF
                            cameraModule.SetLiveviewWebCamMMFShareParameter(Constants.LIVEVIEW_SIZE_LARGE, Constants.LIVEVIEW_DISPLAY_ON, Constants.SYNC);
                            // The share parameters are set synchronously before the share starts,
                            // so it starts with the large size and display on.
                            cameraModule.StartLiveviewWebCamMMFShare();

                            // init PTZ value
                            panValue = Constants.PAN_INITIAL_VALUE;
                            // The fields are preset to the home values, so they hold those values
                            // if the read leaves them untouched.
                            tiltValue = Constants.TILT_INITIAL_VALUE;
                            cameraModule.GetProperty(Constants.PROPERTY_ID_PAN_VALUE, ref panValue);
                            cameraModule.GetProperty(Constants.PROPERTY_ID_TILT_VALUE, ref tiltValue);

                            // Get beep state
                            beepState = "";
                            cameraModule.GetProperty(Constants.PROPERTY_ID_BEEP, ref beepState);

                            // Get exposure value and ability
                            exposureValue = "";
                            cameraModule.GetProperty(Constants.PROPERTY_ID_EXPOSURE_VALUE, ref exposureValue);
                            exposureAbility = new List<string>();
                            // A new list is created on every connection and filled by the module,
                            // so abilities from an earlier camera do not remain.
                            cameraModule.GetPropertyAbility(Constants.PROPERTY_ID_EXPOSURE_ABILITY, exposureAbility);

                            // Get battery level
                            batteryLevel = "";
                            cameraModule.GetProperty(Constants.PROPERTY_ID_BATTERY_LEVEL, ref batteryLevel);

                            // Get firmware version
                            cameraInfo.firmwareVersion = "";
                            cameraModule.GetProperty(Constants.PROPERTY_ID_FIRMWARE_VERSION, ref cameraInfo.firmwareVersion);

                            // Set applicationGUID
                            string appTargetId = JsonUtil.getAppTargetId();
                            // The GUID from the settings file, with its prefix removed, is sent to
                            // the camera. The mixed-endian form goes to targetId: it reverses the
                            // byte pairs in the first three groups. For example,
                            // 00112233-4455-6677-8899-AABBCCDDEEFF becomes
                            // 33221100-5544-7766-8899-AABBCCDDEEFF.
                            cameraModule.SetApplicationGUID(appTargetId, Constants.SYNC);
                            string mixEndianTargetId = JsonUtil.getMixEndianStr(appTargetId);
                            cameraInfo.targetId = mixEndianTargetId;

                            // Update last connection time
                            cameraInfo.lastConnectionTime = System.DateTime.Now.ToString();

                            // Auto tracking
                            string tracking = JsonUtil.getAutoTracking(cameraInfo.uuid);
                            // The stored per-camera value is used, or "on" when none is stored.
                            // setAutoTracking also writes cameraInfo to the settings file, so the
                            // lastConnectionTime set just above is saved here.
                            cameraInfo.autoTracking = tracking;
                            setAutoTracking(tracking);

                            // This runs last, so connect event handlers see every field filled in
                            // above.
                            cameraManager.callbackCameraConnection(cameraInfo.uuid);
                        }
                    }
                }
                finally
                {
                    // The lock is released only if it was taken, because Monitor.Exit by a thread
                    // that does not own the lock throws SynchronizationLockException.
                    if (lockTaken == true)
                    {
                        cameraManager.releaseCameraConnectLock();
                    }
                }
            }
            else if (stateId == Constants.STATE_EVENT_DISCONNECTED)
            {
                // A disconnect is forwarded whatever the status is, and without taking the connect
                // lock.
                cameraManager.callbackCameraDisconnection(cameraInfo.uuid);
            }
            return 0;
        }

        /// <summary>Stop the live view.</summary>
        public void stopLiveview()
        {
            cameraModule.StopLiveviewWebCamMMFShare();
        }

        /// <summary>Move the camera to default position.</summary>
        public void initPanTilt()
        {
            panValue = Constants.PAN_INITIAL_VALUE;
            tiltValue = Constants.TILT_INITIAL_VALUE;
            // Both axes are sent in one call with the home values.
            cameraModule.PanTilt(Constants.PAN_INITIAL_VALUE, Constants.PAN_TILT_SPEED, Constants.TILT_INITIAL_VALUE, Constants.PAN_TILT_SPEED, Constants.ASYNC);
        }

        /// <summary>Tilt up the camera.</summary>
        public void tiltUp()
        {
            // Example: from 85000 the target becomes 95000, which is clamped to 90000.
            tiltValue += Constants.PAN_TILT_ANGLE;
            if (tiltValue > Constants.TILT_MAX_VALUE)
            {
                tiltValue = Constants.TILT_MAX_VALUE;
            }
            cameraModule.PanTilt(Constants.TILT, tiltValue, Constants.PAN_TILT_SPEED, Constants.ASYNC);
        }

        /// <summary>Tilt down the camera.</summary>
        public void tiltDown()
        {
            // Example: from -15000 the target becomes -25000, which is clamped to -20000.
            tiltValue -= Constants.PAN_TILT_ANGLE;
            if (tiltValue < Constants.TILT_MIN_VALUE)
            {
                tiltValue = Constants.TILT_MIN_VALUE;
            }
            cameraModule.PanTilt(Constants.TILT, tiltValue, Constants.PAN_TILT_SPEED, Constants.ASYNC);
        }

        /// <summary>Pan left the camera.</summary>
        public void panLeft()
        {
            // Left increases panValue and right decreases it. Example: from 165000, panLeft gives
            // 175000, which is clamped to 170000.
            panValue += Constants.PAN_TILT_ANGLE;
            if (panValue > Constants.PAN_MAX_VALUE)
            {
                panValue = Constants.PAN_MAX_VALUE;
            }
            cameraModule.PanTilt(Constants.PAN, panValue, Constants.PAN_TILT_SPEED, Constants.ASYNC);
        }

        /// <summary>Pan right the camera.</summary>
        public void panRight()
        {
            // Example: from -165000 the target becomes -175000, which is clamped to -170000.
            panValue -= Constants.PAN_TILT_ANGLE;
            if (panValue < Constants.PAN_MIN_VALUE)
            {
                panValue = Constants.PAN_MIN_VALUE;
            }
            cameraModule.PanTilt(Constants.PAN, panValue, Constants.PAN_TILT_SPEED, Constants.ASYNC);
        }

        /// <summary>Zoom in the camera.</summary>
        public void zoomIn()
        {
            // Only a lever state is sent. Unlike pan and tilt, no zoom position is tracked
            // locally.
            cameraModule.SwitchZoomLeverState(Constants.ZOOM_IN, Constants.ASYNC);
        }

        /// <summary>Zoom out the camera.</summary>
        public void zoomOut()
        {
            cameraModule.SwitchZoomLeverState(Constants.ZOOM_OUT, Constants.ASYNC);
        }

        /// <summary>Stop zoom the camera.</summary>
        public void zoomStop()
        {
            cameraModule.SwitchZoomLeverState(Constants.ZOOM_STOP, Constants.ASYNC);
        }

        /// <summary>Set the camera auto tacking state.</summary>
        /// <param name="trackingSta">Switch value. If it is turned ON, the camera turns ON the auto tracking.</param>
        public void setAutoTracking(string trackingSta)
        {
            // The first argument is always AUTO_SHOOTING_OFF, and the tracking value goes second.
            // The value is then cached and saved through setConnectedCamera, which replaces the
            // settings entry with the same uuid.
            cameraModule.SetAutomaticShootingState(Constants.AUTO_SHOOTING_OFF, trackingSta, Constants.ASYNC);
            cameraInfo.autoTracking = trackingSta;
            JsonUtil.setConnectedCamera(cameraInfo);
        }

        /// <summary>Set the camera beep state.</summary>
        /// <param name="beepSta">Switch value. enable / disable.</param>
        public void setBeep(string beepSta)
        {
            // BeepState then reports the requested value.
            cameraModule.SetProperty(Constants.PROPERTY_ID_BEEP, beepSta);
            beepState = beepSta;
        }

        /// <summary>Set the camera exposure value.</summary>
        /// <param name="exposureVal">Exposure value.</param>
        public void setExposure(string exposureVal)
        {
            cameraModule.SetProperty(Constants.PROPERTY_ID_EXPOSURE_VALUE, exposureVal);
            exposureValue = exposureVal;
        }

        /// <summary>Stop the CallBack function when disconnected.</summary>
        public void stopCallback()
        {
            // Clearing both callbacks stops further notifications from reaching this item.
            // CameraManager calls this before disconnectCamera.
            cameraModule.SetPropertyChangeNotificationCallback(null);
            cameraModule.SetCameraStateChangeNotificationCallback(null);
        }
    }
}
