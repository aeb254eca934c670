// Stand-in for the maker's camera SDK (a device that can't be had here): discovery reports the
// entries of the device file (see DeviceFile) whose address lies in the given subnet.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;

namespace selnevel.sop.ip.camera
{
	public struct SelnevelCameraDiscoveryInterface
	{
		private static readonly string[] reportedKeys = { "ipAddress", "port", "macAddress", "manufacturer", "modelName", "serialNumber", "devicenickName", "targetId", "deviceUsbId" };
		private uint address;
		private uint mask;

		public static unsafe SelnevelCameraDiscoveryInterface* Create()
		{
			SelnevelCameraDiscoveryInterface* discovery = (SelnevelCameraDiscoveryInterface*)Marshal.AllocHGlobal(sizeof(SelnevelCameraDiscoveryInterface));
			*discovery = new SelnevelCameraDiscoveryInterface();
			return discovery;
		}

		public static unsafe void Release(SelnevelCameraDiscoveryInterface* discovery)
		{
			Marshal.FreeHGlobal((IntPtr)discovery);
		}

		public uint SetDiscoveryInfo(string ipAddress, string subnetMask, int timeout)
		{
			address = toUInt(ipAddress);
			mask = toUInt(subnetMask);
			return 0;
		}

		public uint GetDeviceList(List<Dictionary<string, string>> deviceList)
		{
			foreach (JObject entry in DeviceFile.Read().Children<JObject>())
			{
				if ((toUInt((string)entry["ipAddress"]) & mask) == (address & mask))
				{
					Dictionary<string, string> device = new Dictionary<string, string>();
					foreach (string key in reportedKeys)
					{
						device[key] = (string)entry[key];
					}
					deviceList.Add(device);
				}
			}
			return 0;
		}

		private static uint toUInt(string ipAddress)
		{
			return BitConverter.ToUInt32(IPAddress.Parse(ipAddress).GetAddressBytes(), 0);
		}
	}
}
