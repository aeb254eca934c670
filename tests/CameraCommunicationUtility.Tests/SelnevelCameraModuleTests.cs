/*
 * Tests the camera module and discovery classes directly against the stub camera file, without the
 * program's manager or forms. Each test connects a new module to the first stub camera,
 * registering callbacks that record state and property ids into lists. Assertions then check those
 * lists, the values the module reads back, and what the stub writes into the file.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Selnevel.CameraModule.CCAPI;
using Xunit;

namespace CameraCommunicationUtility.Tests
{
    public class SelnevelCameraModuleTests
    {
        private readonly DeviceFileFixture cameras = new DeviceFileFixture();
        /// <summary>
        /// Callbacks fill these lists from other threads, hence the locks when adding.
        /// </summary>
        private readonly List<uint> states = new List<uint>();
        private readonly List<uint> properties = new List<uint>();

        private SelnevelCameraModule connect(string password)
        {
            SelnevelCameraModule module = new SelnevelCameraModule();
            module.SetPropertyChangeNotificationCallback(id => { lock (properties) properties.Add(id); return 0; });
            module.SetCameraStateChangeNotificationCallback(id => { lock (states) states.Add(id); return 0; });
            module.SetConnectInfo((string)cameras.camera(0)["ipAddress"], 8080, "admin", password);
            // Connect must return OK for "camera1" and anything other than OK for every other
            // password.
            Assert.Equal(password == "camera1", module.Connect() == CCAPIErrorInfo.CCAPI_ERR_OK);
            return module;
        }

        [Fact]
        public void discoveryReportsTheCamerasOfTheGivenSubnetOnly()
        {
            using (SelnevelCameraDiscoveryCLI discovery = new SelnevelCameraDiscoveryCLI())
            {
                List<Dictionary<string, string>> devices = new List<Dictionary<string, string>>();
                discovery.SetDiscoveryInfo(cameras.address, cameras.mask, 5000);
                discovery.GetDeviceList(devices);
                // All three stub cameras in this machine's subnet are reported, in serial number
                // order; the program's own discovery keeps only two of them.
                Assert.Equal(new[] { "SN0000000001", "SN0000000002", "SN0000000003" }, devices.Select(d => d["serialNumber"]));
                Assert.Equal("uuid:00000000-0000-1000-8000-0012AB34CD01", devices[0]["macAddress"]);

                devices.Clear();
                // An address outside the subnet of every rewritten stub camera must give no
                // devices.
                discovery.SetDiscoveryInfo("203.0.113.7", "255.255.255.0", 5000);
                discovery.GetDeviceList(devices);
                Assert.Empty(devices);
            }
        }

        [Fact]
        public void connectionWithTheRightCredentialsIsReportedLaterThroughTheStateCallback()
        {
            SelnevelCameraModule module = connect("camera1");
            // Connect returns before the connected state arrives, so the list is still empty right
            // after it.
            Assert.Empty(states);
            Assert.True(DeviceFileFixture.waitFor(() => states.Contains(CCAPIStateEvent.StateEvent_CCAPIConnected)));
            string battery = "";
            int pan = -1;
            Assert.Equal(0u, module.GetProperty(CCAPIPropertyID.PropID_BatteryLevel, ref battery));
            Assert.Equal(0u, module.GetProperty(CCAPIPropertyID.PropID_AICam_PanValue, ref pan));
            Assert.Equal(("full", 0), (battery, pan));

            Assert.Equal(0u, module.Disconnect());
            Assert.True(DeviceFileFixture.waitFor(() => states.Contains(CCAPIStateEvent.StateEvent_CCAPIDisconnected)));
            // After disconnecting, reading a property fails with a nonzero code.
            Assert.NotEqual(0u, module.GetProperty(CCAPIPropertyID.PropID_BatteryLevel, ref battery));
        }

        [Fact]
        public void wrongCredentialsAreRefusedWithoutAnyEvent()
        {
            SelnevelCameraModule module = connect("wrong");
            // Waits the full ten seconds to show that no state event follows a refused connect;
            // disconnecting a module that never connected fails.
            Assert.False(DeviceFileFixture.waitFor(() => states.Count > 0));
            Assert.NotEqual(0u, module.Disconnect());
        }

        [Fact]
        public void whatTheCameraReceivesIsKept()
        {
            SelnevelCameraModule module = connect("camera1");
            module.SetProperty(0x02001007, "16:9");
            module.PanTilt("Tilt", 10000, 80000, false);
            module.SwitchZoomLeverState("zoom_in", false);
            module.SetAutomaticShootingState("off", "on", false);
            module.SetLiveviewWebCamMMFShareParameter("large", "on", true);
            module.StartLiveviewWebCamMMFShare();
            module.SetApplicationGUID("00112233-4455-6677-8899-AABBCCDDEEFF", true);
            List<string> exposures = new List<string>();
            module.GetPropertyAbility(0x02000530, exposures);

            JObject camera = cameras.camera(0);
            Assert.Equal(new[] { "16:9", "10000", "80000", "zoom_in", "off", "on" },
                new[] { "0x02001007", "0x02000720", "0x02000721", "0x02000640", "0x02000601", "0x02000602" }.Select(id => (string)camera["properties"][id]));
            Assert.Equal(("large", true), ((string)camera["liveview"]["size"], (bool)camera["liveview"]["sharing"]));
            // The first three groups are byte-reversed: 00112233 becomes 33221100, 4455 becomes
            // 5544 and 6677 becomes 7766, while the last two groups are kept.
            Assert.Equal("uuid:33221100-5544-7766-8899-AABBCCDDEEFF", (string)camera["targetId"]);
            Assert.Equal(new[] { "-2", "-1", "0", "+1", "+2" }, exposures);
        }

        [Fact]
        public void batteryChangeAndRemovalSeenInTheFileGiveEvents()
        {
            connect("camera1");
            // Waiting for the single connected state first means the battery change is made after
            // the connection is reported.
            Assert.True(DeviceFileFixture.waitFor(() => states.Count == 1));
            cameras.change(all => all[0]["properties"]["0x00000008"] = "low");
            Assert.True(DeviceFileFixture.waitFor(() => properties.Contains(CCAPIPropertyID.PropID_BatteryLevel)));
            cameras.change(all => all[0].Remove());
            Assert.True(DeviceFileFixture.waitFor(() => states.Contains(CCAPIStateEvent.StateEvent_CCAPIDisconnected)));
        }

        [Fact]
        public void aNullHandlerStopsTheEvents()
        {
            SelnevelCameraModule module = connect("camera1");
            // The handler is replaced before the connected state arrives, so nothing is recorded
            // even though the connect succeeded.
            module.SetCameraStateChangeNotificationCallback(null);
            Assert.False(DeviceFileFixture.waitFor(() => states.Count > 0));
        }
    }
}
