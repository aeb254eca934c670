using System;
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
