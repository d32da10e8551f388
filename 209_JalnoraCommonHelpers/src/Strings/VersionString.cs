using System;

namespace Jalnora.Common.Helpers.Strings
{
	/// <summary>
	/// Reads a dotted version number such as "18.0.5.12345"; a missing or non-numeric part reads as
	/// 0, so an empty string gives 0.0.0.0.
	/// </summary>
	public static class VersionString
	{
		/// <summary>
		/// The version 0.0.0.0 (what an empty string reads as), and its text.
		/// </summary>
		public const string ZeroString = "0.0.0.0";

		public static readonly Version Zero = new Version(0, 0, 0, 0);

		public static Version Parse(string version)
		{
			int[] parts = new int[4];
			string[] texts = (version ?? string.Empty).Split('.');
			for (int i = 0; i < parts.Length && i < texts.Length; i++)
				int.TryParse(texts[i].Trim(), out parts[i]);
			return new Version(parts[0], parts[1], parts[2], parts[3]);
		}
	}
}
