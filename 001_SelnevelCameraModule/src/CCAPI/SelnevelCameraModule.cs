using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using selnevel.sop.ip.camera;

namespace Selnevel.CameraModule.CCAPI
{
	public partial class SelnevelCameraModule : IDisposable
	{
		/// <summary>
		/// Each setting pairs its current value with a list of allowed values in the matching
		/// Ability field.
		/// </summary>
		public string TVValue;
		public List<string> TVValueAbility;
		public string AVValue;
		public List<string> AVValueAbility;
		public string ISOValue;
		public List<string> ISOValueAbility;
		public string AFMode;
		public List<string> AFModeAbility;
		public string StillImageQualityRaw;
		public List<string> StillImageQualityRawAbility;
		public string StillImageQualityJpeg;
		public List<string> StillImageQualityJpegAbility;
		public string AspectRatio;
		public List<string> AspectRatioAbility;
		public delegate uint CCAPIPropertyEventHandler(uint changedPropertyID);
		public delegate uint CCAPIStateEventHandler(uint StateEvent);
		private unsafe delegate uint LiveviewCallBackcpp(sbyte* data, ulong size);
		private delegate uint CCAPIPropertyEventHandlercpp(uint changedPropertyID);
		private delegate uint CCAPIStateEventHandlercpp(uint StateEvent);
		private LiveviewCallBack liveviewCallBack;
		private LiveviewCallBackcpp liveviewCallBackcpp;
		private CCAPIPropertyEventHandler propertyEventHandler;
		private CCAPIPropertyEventHandlercpp propertyEventHandlercpp;
		private CCAPIStateEventHandler stateEventHandler;
		private CCAPIStateEventHandlercpp stateEventHandlercpp;
		private unsafe SelnevelDigitalCameraInterface* selnevelCamera;
		public delegate uint LiveviewCallBack(Bitmap image);

		/// <summary>
		/// Keeping the delegate instances in fields keeps them reachable for as long as this module
		/// object is.
		/// </summary>
		public unsafe SelnevelCameraModule()
		{
			selnevelCamera = CreateCameraInterface();
			liveviewCallBackcpp = new LiveviewCallBackcpp(LiveviewCallBackFunc);
			propertyEventHandlercpp = new CCAPIPropertyEventHandlercpp(propertyEventCallBackFunc);
			stateEventHandlercpp = new CCAPIStateEventHandlercpp(StateEventCallBackFunc);
		}

		/// <summary>
		/// Forwards a property change to the subscriber, if one is set. It always returns 0,
		/// whatever the handler returns.
		/// </summary>
		private uint propertyEventCallBackFunc(uint changedPropertyID)
		{
			if (propertyEventHandler != null) {
				propertyEventHandler(changedPropertyID);
			}
			return 0;
		}

		/// <summary>
		/// Same pattern as the property callback: it does nothing when no handler is set, and it
		/// always returns 0.
		/// </summary>
		private uint StateEventCallBackFunc(uint StateEvent)
		{
			if (stateEventHandler != null) {
				stateEventHandler(StateEvent);
			}
			return 0;
		}

		/// <summary>
		/// Terminate runs only when disposing is true, so the camera is released only through
		/// Dispose().
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Terminate();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
