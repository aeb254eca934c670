using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using selnevel.sop.ip.camera;

namespace Selnevel.CameraModule.CCAPI
{
	public partial class SelnevelCameraDiscoveryCLI : IDisposable
	{
		/// <summary>
		/// This is set by the constructor and released by ReleaseDiscovery only during
		/// Dispose(true).
		/// </summary>
		public unsafe SelnevelCameraDiscoveryInterface* selnevelCameraDiscovery;
		/// <summary>
		/// Initializes a new instance of the <see cref="SelnevelCameraDiscoveryCLI"/> class.
		/// </summary>
		public unsafe SelnevelCameraDiscoveryCLI()
		{
			selnevelCameraDiscovery = CreateDiscoveryInterface();
		}

		private unsafe SelnevelCameraDiscoveryInterface* CreateDiscoveryInterface()
		{
			return SelnevelCameraDiscoveryInterface.Create();
		}

		private unsafe void ReleaseDiscovery()
		{
			if (selnevelCameraDiscovery != null)
			{
				SelnevelCameraDiscoveryInterface.Release(selnevelCameraDiscovery);
				selnevelCameraDiscovery = null;
			}
		}

		/// <summary>
		/// Sets the subnet (this machine's address and mask) that GetDeviceList searches.
		/// </summary>
		public unsafe uint SetDiscoveryInfo(string ipAddress, string subnetMask, int timeout)
		{
			return selnevelCameraDiscovery->SetDiscoveryInfo(ipAddress, subnetMask, timeout);
		}

		/// <summary>
		/// Adds one dictionary a camera found, keyed ipAddress, port, macAddress, manufacturer,
		/// modelName, serialNumber, devicenickName, targetId and deviceUsbId.
		/// </summary>
		public unsafe uint GetDeviceList(List<Dictionary<string, string>> deviceList)
		{
			return selnevelCameraDiscovery->GetDeviceList(deviceList);
		}

		/// <summary>
		/// With disposing false nothing is released, so callers must call Dispose() to free the
		/// discovery object.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseDiscovery();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
