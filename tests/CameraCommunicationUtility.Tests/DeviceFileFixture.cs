/*
 * Gives each test its own copy of cameras.json with every 192.168.1. address moved into the subnet
 * of this machine's first active non-loopback IPv4 address, and points SELNEVEL_CAMERAS_FILE at
 * that copy. Tests then read it, edit it in place and poll for effects through the helpers below.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CameraCommunicationUtility.Tests
{
    /// <summary>A copy of stubs/cameras.json whose cameras lie in this machine's subnet.</summary>
    public class DeviceFileFixture
    {
        public readonly string path = Path.GetTempFileName();
        public readonly string address;
        public readonly string mask;

        public DeviceFileFixture()
        {
            // First throws if no interface that is up and not loopback has an IPv4 unicast
            // address.
            UnicastIPAddressInformation ipInfo = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            address = ipInfo.Address.ToString();
            mask = ipInfo.IPv4Mask.ToString();
            string subnet = address.Substring(0, address.LastIndexOf('.') + 1);
            File.WriteAllText(path, File.ReadAllText("cameras.json").Replace("192.168.1.", subnet));
            // The variable is process-wide, so the fixture created last decides which copy is
            // used.
            Environment.SetEnvironmentVariable("SELNEVEL_CAMERAS_FILE", path);
        }

        public JObject camera(int index)
        {
            // Reads the file again on each call, so edits made by other threads or by change are
            // seen.
            return (JObject)JArray.Parse(File.ReadAllText(path))[index];
        }

        public void change(Action<JArray> edit)
        {
            // The whole array is read, changed in place by the callback and written back in one
            // go.
            JArray cameras = JArray.Parse(File.ReadAllText(path));
            edit(cameras);
            File.WriteAllText(path, cameras.ToString());
        }

        /// <summary>Waits up to ten seconds for a condition that another thread makes true.</summary>
        public static bool waitFor(Func<bool> condition)
        {
            // Checks about every 100 ms for at most 100 rounds, then checks once more, so a false
            // result always costs about ten seconds.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }
    }
}
