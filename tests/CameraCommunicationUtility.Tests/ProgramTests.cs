/*
 * Runs the program's jobs end to end against the stub cameras, recording each CameraManager event
 * as a short string in a list that tests then search or compare. xUnit builds a new instance for
 * each test, so every test gets its own camera file copy and its own settings directory. The
 * manager, however, is one shared singleton, so the constructor subscribes and Dispose disconnects
 * any camera, resets the status and unsubscribes. The assembly attribute in the fixture file turns
 * off parallel runs, which this shared manager and the process-wide environment variables need.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CameraCommunicationUtility.Logic;
using CameraCommunicationUtility.View;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CameraCommunicationUtility.Tests
{
    /// <summary>The program's jobs through its forms, CameraManager and CameraItem, joined as the program joins them.</summary>
    public class ProgramTests : IDisposable
    {
        private readonly DeviceFileFixture cameras = new DeviceFileFixture();
        /// <summary>
        /// Shared by every test, so state left by one test carries into the next unless Dispose
        /// resets it.
        /// </summary>
        private readonly CameraManager manager = CameraManager.GetInstance();
        /// <summary>
        /// Filled from camera threads, which is why record locks while adding.
        /// </summary>
        private readonly List<string> events = new List<string>();

        public ProgramTests()
        {
            // A new GUID-named directory is set before the initial settings file is made, so no
            // test sees settings written by another.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            JsonUtil.createInitialAppSettingFile();
            manager.cameraConnectEvent += connected;
            manager.cameraDisconnectEvent += disconnected;
            manager.batteryLevelChangeEvent += batteryChanged;
            manager.showMessageBoxEvent += message;
            manager.closeCameraDialogEvent += closeDialogs;
        }

        public void Dispose()
        {
            // Status is set to DisconnectProcessing before disconnecting, as in the toggle test,
            // so Dispose produces a silent disconnect rather than the switched-off path.
            if (manager.getCurrentConnectingCamera() != null)
            {
                manager.updateCameraStatus(CameraStatus.DisconnectProcessing);
                manager.disconnectCamera("");
                // The wait result is ignored; after about ten seconds cleanup carries on
                // regardless.
                DeviceFileFixture.waitFor(() => manager.getCurrentConnectingCamera() == null);
            }
            manager.updateCameraStatus(CameraStatus.None);
            // Without unsubscribing, the singleton would keep calling into this finished test and
            // keep it alive.
            manager.cameraConnectEvent -= connected;
            manager.cameraDisconnectEvent -= disconnected;
            manager.batteryLevelChangeEvent -= batteryChanged;
            manager.showMessageBoxEvent -= message;
            manager.closeCameraDialogEvent -= closeDialogs;
        }

        private void record(string e) { lock (events) events.Add(e); }
        private void connected(string uuid) => record("connected " + uuid);
        private void disconnected(string uuid) => record("disconnected " + uuid);
        private void batteryChanged(CameraBatteryLevel level) => record("battery " + level);
        /// <summary>
        /// Only the text is recorded; the uuid, buttons and icon are dropped.
        /// </summary>
        private void message(string uuid, string text, MessageBoxButtons buttons, MessageBoxIcon icon) => record("message " + text);
        private void closeDialogs(string uuid) => record("close dialogs " + uuid);

        public static string text(string name)
        {
            // Looks the name up in the program assembly's resources and passes it through
            // StringManager.getString, so assertions compare against the same text the program
            // shows.
            return StringManager.getString(new System.Resources.ResourceManager("CameraCommunicationUtility.Properties.Resources", typeof(CameraManager).Assembly).GetString(name));
        }

        private CameraInfo[] discover()
        {
            string supportedDevices = File.ReadAllText("supportedDevice.json");
            // Discovers afresh on each call, so the indexes tests use depend on the stub's order
            // of cameras.
            return manager.discoverCameras(JsonConvert.DeserializeObject<SupportedDevice>(supportedDevices));
        }

        private static T control<T>(Control form, string name) where T : Control
        {
            // Find searches nested controls; Single throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Signs in with the sign-in dialog, then waits for the connected event.</summary>
        private CameraInfo connect(int index, string password)
        {
            CameraInfo camera = discover()[index];
            // The form is shown without a message loop; PerformClick runs the click handler
            // synchronously on this thread, so DialogResult is already set when checked.
            using (DigestAuthenticationForm form = new DigestAuthenticationForm(camera))
            {
                form.Show();
                control<TextBox>(form, "idTextBox").Text = "admin";
                control<TextBox>(form, "passwordTextBox").Text = password;
                control<Button>(form, "connectButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Fails the test if the connected event does not arrive within about ten seconds.
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("connected " + camera.uuid)));
            // The camera is saved right after the event, on the camera's thread: the settings file
            // is not read from here before that.
            Thread.Sleep(500);
            return camera;
        }

        [Fact]
        public void aDamagedSettingsFileFailsToReadAndIsCreatedAgain()
        {
            // A new settings file holds an uppercase GUID behind a "uuid:" prefix.
            Assert.Matches("^uuid:[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", JsonUtil.readSettingJson().AppTargetId);
            // Non-JSON content makes reading throw; ThrowsAny accepts any exception type.
            File.WriteAllText(JsonUtil.getSettingJsonFilePath(), "damaged");
            Assert.ThrowsAny<Exception>(() => JsonUtil.readSettingJson());
            FileUtil.deleteFile(JsonUtil.getSettingJsonFilePath());
            JsonUtil.createInitialAppSettingFile();
            // The recreated file has the ready dialog switched back on.
            Assert.True(JsonUtil.readSettingJson().IsShowCameraReadyDialog);
        }

        [Fact]
        public void theListShowsARowForEachSupportedCamera()
        {
            CameraInfo camera = connect(0, "camera1");
            CameraListForm form = null;
            // The list form needs an STA thread running its own message loop for Invoke to work;
            // form is only assigned once that thread runs, so the wait below checks it for null
            // and for a created handle before calling Invoke.
            Thread ui = new Thread(() => Application.Run(form = new CameraListForm()));
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Row names are read on the form's thread through Invoke.
            Func<string[]> rows = () => (string[])form.Invoke(new Func<string[]>(() => form.Controls.Find("cameraListPanel", true)[0].Controls.OfType<CameraListComponent>().Select(row => row.Name).ToArray()));
            // Two rows match the two supported cameras that discovery returns.
            Assert.True(DeviceFileFixture.waitFor(() => form != null && form.IsHandleCreated && rows().Length == 2));
            Assert.Equal(discover().Select(camera => "CameraListComponent" + camera.uuid), rows());
            Assert.Equal(text("CameraList_CameraDiscoverdExplanation"), form.Invoke(new Func<string>(() => control<Label>(form, "explanationLabel").Text)));

            // A battery change comes on the camera's thread, not the rows' own.
            Control.CheckForIllegalCrossThreadCalls = true;
            // Forcing the cross-thread check makes a battery handler that touched row controls
            // directly from this thread throw instead of passing silently.
            try
            {
                manager.callbackChangeBatteryLevel(camera.uuid, Constants.BATTERY_HALF);
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                // Closing through Invoke ends Application.Run so the thread can be joined; the
                // check is reset even if the callback throws.
                form.Invoke(new Action(form.Close));
                ui.Join();
            }
        }

        [Fact]
        public void theVersionDialogShowsTheProgramsVersion()
        {
            using (VersionInfoForm form = new VersionInfoForm())
            {
                form.Show();
                Assert.Equal(text("VersionInfo_Version") + " 1.0.0", control<Label>(form, "versionLabel").Text);
            }
        }

        [Fact]
        public void discoveryListsTheSupportedCamerasOnly()
        {
            CameraInfo[] found = discover();
            Assert.Equal(new[] { "New camera", "Set up by another program" }, found.Select(c => c.nickName));
            Assert.Equal(("00000000-0000-1000-8000-0012AB34CD01", Constants.DEFAULT_TARGET_ID, (ushort)8080), (found[0].uuid, found[0].targetId, found[0].port));
        }

        [Fact]
        public void connectingSavesTheCameraAndSetsItUp()
        {
            CameraInfo camera = connect(0, "camera1");
            // Single also fails unless the settings hold exactly one entry whose MacAddress is
            // this uuid.
            Assert.NotNull(JsonUtil.readSettingJson().ConnectedCameraList.Single(c => c.MacAddress == camera.uuid).LastConnectionDateTime);
            Assert.Equal(CameraStatus.Connecting, manager.getCameraStatus());
            Assert.Equal(("admin", "camera1"), JsonUtil.getIdAndPassword(camera.uuid));
            Assert.Equal(Constants.AUTO_TRACKING_ON, JsonUtil.getAutoTracking(camera.uuid));
            Assert.Equal(CameraBatteryLevel.Full, manager.getCurrentBatteryLevel());
            Assert.Equal("1.0.0", manager.getCurrentConnectingCamera().cameraInfo.firmwareVersion);

            // The stub file shows what the camera was sent during setup.
            JObject device = cameras.camera(0);
            Assert.Equal("16:9", (string)device["properties"]["0x02001007"]);
            Assert.True((bool)device["liveview"]["sharing"]);
            // The camera stores the app id in mixed-endian form with a "uuid:" prefix, and
            // discovery then reports it without the prefix.
            Assert.Equal("uuid:" + JsonUtil.getMixEndianStr(JsonUtil.getAppTargetId()), (string)device["targetId"]);
            Assert.Equal(JsonUtil.getMixEndianStr(JsonUtil.getAppTargetId()), discover()[0].targetId);
        }

        [Fact]
        public void theSignInDialogIsFilledForACameraSignedInBefore()
        {
            CameraInfo camera = connect(0, "camera1");
            // A fresh discovery is used, so the id and password can only come from the settings
            // saved by connect.
            using (DigestAuthenticationForm form = new DigestAuthenticationForm(discover()[0]))
            {
                form.Show();
                Assert.Equal(("admin", "camera1"), (control<TextBox>(form, "idTextBox").Text, control<TextBox>(form, "passwordTextBox").Text));
            }
            using (CameraInfoForm form = new CameraInfoForm())
            {
                form.Show();
                // SN0000000001 and 1.0.0 are the first stub camera's serial number and firmware.
                Assert.Equal(text("CameraInfo_SerialNumber") + " SN0000000001", control<Label>(form, "serialNumberLabel").Text);
                Assert.Equal(text("CameraInfo_FirmwareVersion") + " 1.0.0", control<Label>(form, "firmwareVersionLabel").Text);
            }
        }

        [Fact]
        public void theReadyDialogIsNotShownAgainOnceTicked()
        {
            using (CameraReadyForm form = new CameraReadyForm())
            {
                form.Show();
                // Ticking the box and pressing OK must store the choice in the settings file.
                control<CheckBox>(form, "dontShowCheckBox").Checked = true;
                control<Button>(form, "okButton").PerformClick();
            }
            Assert.False(JsonUtil.getIsShowCameraReadyDialog());
        }

        [Fact]
        public void aSecondConnectWhileTheLockIsHeldIsRefused()
        {
            // Starts true so the assertion only passes if acquire really returned false.
            bool second = true;
            using (ManualResetEvent taken = new ManualResetEvent(false), done = new ManualResetEvent(false))
            {
                // The first thread holds the lock until done is set; taken makes sure it is held
                // before the second attempt.
                Thread first = new Thread(() => { manager.acquireCameraConnectLock(); taken.Set(); done.WaitOne(); manager.releaseCameraConnectLock(); });
                first.Start();
                taken.WaitOne();
                try
                {
                    second = manager.acquireCameraConnectLock();
                }
                finally
                {
                    // Releasing in finally keeps the singleton's lock from staying held into later
                    // tests if acquire throws.
                    done.Set();
                    first.Join();
                }
            }
            Assert.False(second);
        }

        [Fact]
        public void wrongCredentialsFailAndTheTryIsCleared()
        {
            CameraInfo camera = discover()[0];
            // The status is set as the program sets it before a connect attempt.
            manager.updateCameraStatus(CameraStatus.ConnectProcessing);
            Assert.False(manager.connectCamera(camera, "admin", "wrong"));
            manager.clearTryConnectingCamera();
            // Waits the full ten seconds to show that no event at all follows the failed attempt.
            Assert.False(DeviceFileFixture.waitFor(() => events.Count > 0));
            Assert.Null(manager.getCurrentConnectingCamera());
        }

        [Fact]
        public void theToggleDisconnectsWithoutAMessage()
        {
            CameraInfo camera = connect(0, "camera1");
            // DisconnectProcessing marks a user-requested disconnect, which must give no message
            // box, unlike the switched-off case below.
            manager.updateCameraStatus(CameraStatus.DisconnectProcessing);
            Assert.True(manager.disconnectCamera(camera.uuid));
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("disconnected " + camera.uuid)));
            Assert.Null(manager.getCurrentConnectingCamera());
            Assert.DoesNotContain(events, e => e.StartsWith("message"));
        }

        [Fact]
        public void switchingDisconnectsTheFirstCameraAndConnectsTheSecond()
        {
            // Gives the second camera, reported as set up by another program, the default target
            // id that the new first camera has.
            cameras.change(all => all[1]["targetId"] = "uuid:" + Constants.DEFAULT_TARGET_ID);
            CameraInfo first = connect(0, "camera1");
            manager.updateCameraStatus(CameraStatus.ChangeProcessing);
            manager.disconnectCamera(first.uuid);
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("disconnected " + first.uuid)));
            // The status is left at ChangeProcessing after the first camera goes, so the switch
            // can go on to the second.
            Assert.Equal(CameraStatus.ChangeProcessing, manager.getCameraStatus());
            CameraInfo second = connect(1, "camera2");
            Assert.Equal(second.uuid, manager.getCurrentConnectingCamera().cameraInfo.uuid);
            Assert.DoesNotContain(events, e => e.StartsWith("message"));
        }

        [Fact]
        public void controlCommandsReachTheCameraWithinTheirLimits()
        {
            CameraInfo camera = connect(0, "camera1");
            // Twenty presses of each must stop at the limits the assertion names, pan 170000 and
            // tilt -20000, instead of going past them.
            for (int i = 0; i < 20; i++)
            {
                manager.controlPtz(CameraPtzCommand.MoveLeft);
                manager.controlPtz(CameraPtzCommand.MoveDown);
            }
            JObject properties = (JObject)cameras.camera(0)["properties"];
            Assert.Equal(("170000", "-20000"), ((string)properties["0x02000700"], (string)properties["0x02000720"]));

            // Home returns pan and tilt to 0, and one Up step then gives tilt 10000.
            manager.controlPtz(CameraPtzCommand.MoveHome);
            manager.controlPtz(CameraPtzCommand.MoveUp);
            manager.controlPtz(CameraPtzCommand.ZoomIn);
            Assert.Equal("zoom_in", (string)cameras.camera(0)["properties"]["0x02000640"]);
            manager.controlPtz(CameraPtzCommand.ZoomStop);
            // The stub offers -2, -1, 0, +1 and +2, so index 4 is +2.
            manager.changeExposureValue(manager.getAvailableExposureList()[4]);
            // Turning auto tracking off writes off to both 0x02000601 and 0x02000602.
            manager.changeAutoTrackingState(false);
            manager.changeBeepState(!manager.getCurrentBeepState());

            properties = (JObject)cameras.camera(0)["properties"];
            Assert.Equal(new[] { "0", "10000", "stop", "+2", "off", "off", "disable" },
                new[] { "0x02000700", "0x02000720", "0x02000640", "0x02000520", "0x02000601", "0x02000602", "0x02001500" }.Select(id => (string)properties[id]));
            Assert.Equal(Constants.AUTO_TRAKCING_OFF, JsonUtil.getAutoTracking(camera.uuid));
            Assert.False(manager.getCurrentAutoTrackingState());
        }

        [Fact]
        public void aLowBatteryChangesTheIconAndGivesItsMessage()
        {
            connect(0, "camera1");
            // Editing the battery property in the file the stub watches stands in for the camera
            // reporting it.
            cameras.change(all => all[0]["properties"]["0x00000008"] = "half");
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("battery Half")));
            // Half changes the icon only; the message box comes only with low.
            Assert.DoesNotContain(events, e => e.StartsWith("message"));
            cameras.change(all => all[0]["properties"]["0x00000008"] = "low");
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("message " + text("MessageBox_3_LowBattery"))));
            Assert.Contains("battery Low", events);
            Assert.Equal(CameraBatteryLevel.Low, manager.getCurrentBatteryLevel());
        }

        [Fact]
        public void aCameraSwitchedOffIsReportedAndItsDialogsClose()
        {
            CameraInfo camera = connect(0, "camera1");
            // Removing the camera from the file stands in for switching it off.
            cameras.change(all => all[0].Remove());
            Assert.True(DeviceFileFixture.waitFor(() => events.Contains("disconnected " + camera.uuid)));
            // Skip(1) drops the connected event recorded by connect, so what remains must be
            // exactly these three events in this order.
            Assert.Equal(new[] { "message " + text("MessageBox_5_DisconnectCamera"), "close dialogs " + camera.uuid, "disconnected " + camera.uuid }, events.Skip(1));
            Assert.Null(manager.getCurrentConnectingCamera());
        }
    }
}
