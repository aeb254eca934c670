/*
 * Data shapes for a JSON settings document, mapped with Newtonsoft.Json: a root object holding a
 * version, a target id, a dialog flag and a list of per-camera records. Each property carries an
 * explicit JSON key, so renaming a C# property leaves the stored format unchanged.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CameraCommunicationUtility.Logic
{
	public class ApplicationSetting
	{
		[JsonProperty("JsonVersion")]
		public string JsonVersion { get; set; }

		[JsonProperty("AppTargetId")]
		public string AppTargetId { get; set; }

		[JsonProperty("IsShowCameraReadyDialog")]
		public bool IsShowCameraReadyDialog { get; set; }

		[JsonProperty("ConnectedCameraList")]
		public List<ConnectedCamera> ConnectedCameraList { get; set; }

		public ApplicationSetting() { }
	}

	public class ConnectedCamera
	{
		[JsonProperty("MacAddress")]
		public string MacAddress { get; set; }

		[JsonProperty("ModelName")]
		public string ModelName { get; set; }

		[JsonProperty("SerialNumber")]
		public string SerialNumber { get; set; }

		[JsonProperty("DeviceUsbId")]
		public string DeviceUsbId { get; set; }

		[JsonProperty("DigestAuthenticationId")]
		public string DigestAuthenticationId { get; set; }

		[JsonProperty("DigestAuthenticationPassword")]
		public string DigestAuthenticationPassword { get; set; }

		[JsonProperty("LastConnectionDateTime")]
		public string LastConnectionDateTime { get; set; }

		[JsonProperty("AutoTracking")]
		public string AutoTracking { get; set; }

		public ConnectedCamera() { }
	}
}
