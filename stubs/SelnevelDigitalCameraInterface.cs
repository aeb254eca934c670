// Stand-in for the maker's camera SDK (a device that can't be had here): one camera of the device
// file (see DeviceFile). Connect checks address, port and credentials; events come a little later
// on another thread through the function pointers handed in, as from a real camera. While
// connected the file is looked at once a second: a changed battery level gives its property
// event, a removed entry (camera switched off) the disconnected event.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace selnevel.sop.ip.camera
{
	public struct SelnevelDigitalCameraInterface
	{
		public const uint ERR_OK = 0x00000000;
		public const uint ERR_DEVICE_NOT_FOUND = 0x00000080;
		public const uint ERR_NOT_CONNECTED = 0x00000081;
		public const uint ERR_AUTHENTICATION_FAILED = 0x00000082;
		public const uint ERR_PROPERTY_UNAVAILABLE = 0x00000050;
		private const uint PROPERTY_BATTERY_LEVEL = 0x00000008;
		private const uint STATE_CONNECTED = 0x00000350;
		private const uint STATE_DISCONNECTED = 0x00000351;

		private delegate uint EventCallback(uint id);

		/// <summary>What the SDK keeps of one camera interface.</summary>
		private class Session
		{
			public string ipAddress, id, password, macAddress, batteryLevel;
			public ushort port;
			public int delay = 1000;
			public int generation;
			public bool connected;
			public Delegate propertyCallback, stateCallback;
		}

		private static readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
		private static int lastHandle;
		private int handle;

		public static unsafe SelnevelDigitalCameraInterface* Create()
		{
			SelnevelDigitalCameraInterface* camera = (SelnevelDigitalCameraInterface*)Marshal.AllocHGlobal(sizeof(SelnevelDigitalCameraInterface));
			lock (sessions)
			{
				camera->handle = ++lastHandle;
				sessions[camera->handle] = new Session();
			}
			return camera;
		}

		public static unsafe void Release(SelnevelDigitalCameraInterface* camera)
		{
			lock (sessions)
			{
				sessions[camera->handle].generation++;
				sessions.Remove(camera->handle);
			}
			Marshal.FreeHGlobal((IntPtr)camera);
		}

		private Session session
		{
			get { lock (sessions) { return sessions[handle]; } }
		}

		public uint SetPropertyChangeNotificationCallback(IntPtr callback)
		{
			session.propertyCallback = toDelegate(callback);
			return ERR_OK;
		}

		public uint SetCameraStateChangeNotificationCallback(IntPtr callback)
		{
			session.stateCallback = toDelegate(callback);
			return ERR_OK;
		}

		public uint SetConnectInfo(string ipAddress, ushort port, string id, string password)
		{
			Session s = session;
			s.ipAddress = ipAddress;
			s.port = port;
			s.id = id;
			s.password = password;
			return ERR_OK;
		}

		public uint Connect()
		{
			Session s = session;
			JObject entry = null;
			foreach (JObject candidate in DeviceFile.Read().Children<JObject>())
			{
				if ((string)candidate["ipAddress"] == s.ipAddress && (string)candidate["port"] == s.port.ToString())
				{
					entry = candidate;
				}
			}
			if (entry == null)
			{
				return ERR_DEVICE_NOT_FOUND;
			}
			if ((string)entry["id"] != s.id || (string)entry["password"] != s.password)
			{
				return ERR_AUTHENTICATION_FAILED;
			}
			s.macAddress = (string)entry["macAddress"];
			s.batteryLevel = (string)entry["properties"]?[key(PROPERTY_BATTERY_LEVEL)];
			s.delay = (int?)entry["connectDelayMillisec"] ?? 1000;
			s.connected = true;
			int generation = Interlocked.Increment(ref s.generation);
			new Thread(() => watch(s, generation)) { IsBackground = true }.Start();
			return ERR_OK;
		}

		public uint Disconnect()
		{
			Session s = session;
			if (!s.connected)
			{
				return ERR_NOT_CONNECTED;
			}
			s.connected = false;
			Interlocked.Increment(ref s.generation);
			new Thread(() =>
			{
				Thread.Sleep(s.delay);
				fire(s.stateCallback, STATE_DISCONNECTED);
			}) { IsBackground = true }.Start();
			return ERR_OK;
		}

		public uint GetProperty(uint propertyId, out string value)
		{
			value = null;
			Session s = session;
			if (!s.connected)
			{
				return ERR_NOT_CONNECTED;
			}
			value = (string)DeviceFile.Find(DeviceFile.Read(), s.macAddress)?["properties"]?[key(propertyId)];
			return value == null ? ERR_PROPERTY_UNAVAILABLE : ERR_OK;
		}

		public uint GetProperty(uint propertyId, out int value)
		{
			string text;
			uint err = GetProperty(propertyId, out text);
			value = err == ERR_OK ? int.Parse(text) : 0;
			return err;
		}

		public uint GetPropertyAbility(uint propertyId, List<string> ability)
		{
			Session s = session;
			if (!s.connected)
			{
				return ERR_NOT_CONNECTED;
			}
			JToken values = DeviceFile.Find(DeviceFile.Read(), s.macAddress)?["abilities"]?[key(propertyId)];
			if (values == null)
			{
				return ERR_PROPERTY_UNAVAILABLE;
			}
			ability.AddRange(values.ToObject<List<string>>());
			return ERR_OK;
		}

		public uint SetProperty(uint propertyId, string value)
		{
			return setProperties(new[] { (propertyId, value) });
		}

		public uint PanTilt(string axis, int value, int speed, bool sync)
		{
			uint valueId = axis == "Pan" ? 0x02000700u : 0x02000720u;
			return setProperties(new[] { (valueId, value.ToString()), (valueId + 1, speed.ToString()) });
		}

		public uint PanTilt(int pan, int panSpeed, int tilt, int tiltSpeed, bool sync)
		{
			return setProperties(new[] { (0x02000700u, pan.ToString()), (0x02000701u, panSpeed.ToString()), (0x02000720u, tilt.ToString()), (0x02000721u, tiltSpeed.ToString()) });
		}

		public uint SwitchZoomLeverState(string state, bool sync)
		{
			return setProperties(new[] { (0x02000640u, state) });
		}

		public uint SetAutomaticShootingState(string shooting, string tracking, bool sync)
		{
			return setProperties(new[] { (0x02000601u, shooting), (0x02000602u, tracking) });
		}

		public uint SetLiveviewWebCamMMFShareParameter(string size, string display, bool sync)
		{
			return update(entry => entry["liveview"] = new JObject { ["size"] = size, ["display"] = display, ["sharing"] = false });
		}

		public uint StartLiveviewWebCamMMFShare()
		{
			return update(entry => entry["liveview"]["sharing"] = true);
		}

		public uint StopLiveviewWebCamMMFShare()
		{
			return update(entry => entry["liveview"]["sharing"] = false);
		}

		/// <summary>The camera then reports this id as its target id, in mixed-endian form.</summary>
		public uint SetApplicationGUID(string guid, bool sync)
		{
			string hex = BitConverter.ToString(new Guid(guid).ToByteArray()).Replace("-", "");
			string mixEndian = hex.Substring(0, 8) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4) + "-" + hex.Substring(16, 4) + "-" + hex.Substring(20);
			return update(entry => entry["targetId"] = "uuid:" + mixEndian);
		}

		private uint setProperties((uint id, string value)[] values)
		{
			return update(entry =>
			{
				JObject properties = (JObject)(entry["properties"] ?? (entry["properties"] = new JObject()));
				foreach ((uint id, string value) in values)
				{
					properties[key(id)] = value;
				}
			});
		}

		private uint update(Action<JObject> change)
		{
			Session s = session;
			if (!s.connected || !DeviceFile.Update(s.macAddress, change))
			{
				return ERR_NOT_CONNECTED;
			}
			return ERR_OK;
		}

		private static string key(uint propertyId)
		{
			return "0x" + propertyId.ToString("X8");
		}

		/// <summary>Held by the session, the callback stays callable until the interface is released.</summary>
		private static Delegate toDelegate(IntPtr callback)
		{
			return callback == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer(callback, typeof(EventCallback));
		}

		private static void fire(Delegate callback, uint id)
		{
			callback?.DynamicInvoke(id);
		}

		/// <summary>The camera's side of a connection, until the generation changes.</summary>
		private static void watch(Session s, int generation)
		{
			Thread.Sleep(s.delay);
			if (s.generation != generation)
			{
				return;
			}
			fire(s.stateCallback, STATE_CONNECTED);
			while (true)
			{
				Thread.Sleep(1000);
				if (s.generation != generation)
				{
					return;
				}
				JObject entry;
				try
				{
					entry = DeviceFile.Find(DeviceFile.Read(), s.macAddress);
				}
				catch (JsonException)
				{
					continue;
				}
				if (entry == null)
				{
					s.connected = false;
					Interlocked.Increment(ref s.generation);
					fire(s.stateCallback, STATE_DISCONNECTED);
					return;
				}
				string batteryLevel = (string)entry["properties"]?[key(PROPERTY_BATTERY_LEVEL)];
				if (batteryLevel != s.batteryLevel)
				{
					s.batteryLevel = batteryLevel;
					fire(s.propertyCallback, PROPERTY_BATTERY_LEVEL);
				}
			}
		}
	}
}
