/*
 * Wraps a pointer to a native camera interface and passes each public call straight to it,
 * returning its uint status unchanged. The constructor creates the native object and builds three
 * delegates over private forwarding methods. The two notification setters store the caller's
 * handler and give the native side a function pointer to the matching forwarding delegate. That
 * delegate calls the handler if one is set and returns 0 either way. Dispose releases the native
 * object and nulls the pointer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using selnevel.sop.ip.camera;

namespace Selnevel.CameraModule.CCAPI
{
	public partial class SelnevelCameraModule : IDisposable
	{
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
		/// <summary>
		/// Subscriber handler types. The forwarding methods discard whatever the handlers return.
		/// </summary>
		public delegate uint CCAPIPropertyEventHandler(uint changedPropertyID);
		public delegate uint CCAPIStateEventHandler(uint StateEvent);
		/// <summary>
		/// Private signatures the native side calls through function pointers; each one wraps a
		/// matching private method.
		/// </summary>
		private unsafe delegate uint LiveviewCallBackcpp(sbyte* data, ulong size);
		private delegate uint CCAPIPropertyEventHandlercpp(uint changedPropertyID);
		private delegate uint CCAPIStateEventHandlercpp(uint StateEvent);
		private LiveviewCallBack liveviewCallBack;
		/// <summary>
		/// Keeping the delegates in fields holds them reachable for as long as the module is. If
		/// one were collected, the native side would be left holding a pointer to freed code.
		/// </summary>
		private LiveviewCallBackcpp liveviewCallBackcpp;
		private CCAPIPropertyEventHandler propertyEventHandler;
		private CCAPIPropertyEventHandlercpp propertyEventHandlercpp;
		private CCAPIStateEventHandler stateEventHandler;
		private CCAPIStateEventHandlercpp stateEventHandlercpp;
		/// <summary>
		/// Set to null once Terminate runs. Every public method dereferences it without checking.
		/// </summary>
		private unsafe SelnevelDigitalCameraInterface* selnevelCamera;
		public delegate uint LiveviewCallBack(Bitmap image);

		public unsafe SelnevelCameraModule()
		{
			selnevelCamera = CreateCameraInterface();
			// The delegates are built once here, so repeated Set...Callback calls always pass the
			// same function pointer to the native side.
			liveviewCallBackcpp = new LiveviewCallBackcpp(LiveviewCallBackFunc);
			propertyEventHandlercpp = new CCAPIPropertyEventHandlercpp(propertyEventCallBackFunc);
			stateEventHandlercpp = new CCAPIStateEventHandlercpp(StateEventCallBackFunc);
		}

		private uint propertyEventCallBackFunc(uint changedPropertyID)
		{
			// With no handler set, the event is dropped but still answered with 0.
			if (propertyEventHandler != null) {
				propertyEventHandler(changedPropertyID);
			}
			return 0;
		}

		private uint StateEventCallBackFunc(uint StateEvent)
		{
			if (stateEventHandler != null) {
				stateEventHandler(StateEvent);
			}
			return 0;
		}

		private unsafe SelnevelDigitalCameraInterface* CreateCameraInterface()
		{
			return SelnevelDigitalCameraInterface.Create();
		}

		/// <summary>
		/// Releases the camera interface; the module cannot be used after it.
		/// </summary>
		private unsafe void Terminate()
		{
			// The null check and the reset make a second Dispose do nothing.
			if (selnevelCamera != null) {
				SelnevelDigitalCameraInterface.Release(selnevelCamera);
				selnevelCamera = null;
			}
		}

		/// <summary>
		/// Turns one live-view frame into a Bitmap for the subscriber, if one is set.
		/// </summary>
		private unsafe uint LiveviewCallBackFunc(sbyte* data, ulong size)
		{
			if (liveviewCallBack != null) {
				// The stream reads the native buffer in place instead of copying it, and it is
				// disposed as soon as the subscriber returns. Size is cast to long because the
				// stream constructor takes a long length.
				using (UnmanagedMemoryStream stream = new UnmanagedMemoryStream((byte*)data, (long)size)) {
					liveviewCallBack(new Bitmap(stream));
				}
			}
			return 0;
		}

		public unsafe uint SetPropertyChangeNotificationCallback(CCAPIPropertyEventHandler handler)
		{
			// The handler is stored before registration, so an event raised during registration
			// already reaches it. Passing null later silences events in managed code while the
			// native registration stays.
			propertyEventHandler = handler;
			return selnevelCamera->SetPropertyChangeNotificationCallback(Marshal.GetFunctionPointerForDelegate(propertyEventHandlercpp));
		}

		public unsafe uint SetCameraStateChangeNotificationCallback(CCAPIStateEventHandler handler)
		{
			// Follows the same pattern as the property callback: the native side gets the fixed
			// state-forwarding pointer, and only the managed handler is swapped.
			stateEventHandler = handler;
			return selnevelCamera->SetCameraStateChangeNotificationCallback(Marshal.GetFunctionPointerForDelegate(stateEventHandlercpp));
		}

		public unsafe uint SetConnectInfo(string ipAddress, ushort port, string id, string password)
		{
			return selnevelCamera->SetConnectInfo(ipAddress, port, id, password);
		}

		public unsafe uint Connect()
		{
			return selnevelCamera->Connect();
		}

		public unsafe uint Disconnect()
		{
			return selnevelCamera->Disconnect();
		}

		public unsafe uint GetProperty(uint propertyID, ref string value)
		{
			// The native call fills value as an out parameter, so whatever the caller put in is
			// never sent to the camera. The int overload below behaves the same way.
			return selnevelCamera->GetProperty(propertyID, out value);
		}

		public unsafe uint GetProperty(uint propertyID, ref int value)
		{
			return selnevelCamera->GetProperty(propertyID, out value);
		}

		public unsafe uint SetProperty(uint propertyID, string value)
		{
			return selnevelCamera->SetProperty(propertyID, value);
		}

		public unsafe uint GetPropertyAbility(uint propertyID, List<string> ability)
		{
			return selnevelCamera->GetPropertyAbility(propertyID, ability);
		}

		public unsafe uint SetLiveviewWebCamMMFShareParameter(string size, string display, bool sync)
		{
			return selnevelCamera->SetLiveviewWebCamMMFShareParameter(size, display, sync);
		}

		public unsafe uint StartLiveviewWebCamMMFShare()
		{
			return selnevelCamera->StartLiveviewWebCamMMFShare();
		}

		public unsafe uint StopLiveviewWebCamMMFShare()
		{
			return selnevelCamera->StopLiveviewWebCamMMFShare();
		}

		public unsafe uint SetApplicationGUID(string guid, bool sync)
		{
			return selnevelCamera->SetApplicationGUID(guid, sync);
		}

		public unsafe uint PanTilt(string axis, int value, int speed, bool sync)
		{
			return selnevelCamera->PanTilt(axis, value, speed, sync);
		}

		public unsafe uint PanTilt(int pan, int panSpeed, int tilt, int tiltSpeed, bool sync)
		{
			return selnevelCamera->PanTilt(pan, panSpeed, tilt, tiltSpeed, sync);
		}

		public unsafe uint SwitchZoomLeverState(string state, bool sync)
		{
			return selnevelCamera->SwitchZoomLeverState(state, sync);
		}

		public unsafe uint SetAutomaticShootingState(string shootingState, string trackingState, bool sync)
		{
			return selnevelCamera->SetAutomaticShootingState(shootingState, trackingState, sync);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only the disposing path releases the native object; with false, nothing happens.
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
