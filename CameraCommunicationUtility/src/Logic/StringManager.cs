/*
 * Turns each literal backslash-n pair in a string into a real newline character.
 */
using System;

namespace CameraCommunicationUtility.Logic
{
	public class StringManager
	{
		public static string getString(string originalString)
		{
			return originalString.Replace("\\n", "\n");
		}
	}
}
