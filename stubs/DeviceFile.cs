// Stand-in for the maker's camera SDK (a device that can't be had here): the cameras "on the
// network" are the entries of the JSON device file named by SELNEVEL_CAMERAS_FILE. No network
// traffic; what a camera receives is written back to its entry.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace selnevel.sop.ip.camera
{
	internal static class DeviceFile
	{
		public const string EnvironmentVariable = "SELNEVEL_CAMERAS_FILE";
		private static readonly object fileLock = new object();

		/// <summary>All entries; none while the variable or the file is missing.</summary>
		public static JArray Read()
		{
			lock (fileLock)
			{
				string path = Environment.GetEnvironmentVariable(EnvironmentVariable);
				if (string.IsNullOrEmpty(path) || !File.Exists(path))
				{
					return new JArray();
				}
				return JArray.Parse(File.ReadAllText(path));
			}
		}

		/// <summary>The entry of the camera with this MAC address, or null once it is gone.</summary>
		public static JObject Find(JArray entries, string macAddress)
		{
			return entries.Children<JObject>().FirstOrDefault(entry => (string)entry["macAddress"] == macAddress);
		}

		/// <summary>Changes a camera's entry and writes the file back; false once the entry is gone.</summary>
		public static bool Update(string macAddress, Action<JObject> change)
		{
			lock (fileLock)
			{
				JArray entries = Read();
				JObject entry = Find(entries, macAddress);
				if (entry == null)
				{
					return false;
				}
				change(entry);
				File.WriteAllText(Environment.GetEnvironmentVariable(EnvironmentVariable), entries.ToString(Formatting.Indented));
				return true;
			}
		}
	}
}
