/*
 * JSON-mapped list of supported USB ids, with a version string for the document.
 */
using Newtonsoft.Json;

namespace CameraCommunicationUtility.Logic
{
	[JsonObject]
	public class SupportedDevice
	{
		[JsonProperty("JsonVersion")]
		public string JsonVersion { get; set; }

		[JsonProperty("UsbIdList")]
		public System.Collections.Generic.List<string> UsbIdList { get; set; }

		public SupportedDevice() { }
	}
}
