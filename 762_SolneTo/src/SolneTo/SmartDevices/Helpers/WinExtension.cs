using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;

namespace SolneTo.SmartDevices.Helpers
{
	/// <summary>
	/// Root Element of ProjectSetting.Description extensibility profile
	/// </summary>

	public class WinExtension
	{
		/// <summary>
		/// Holds the values read from the extensibility profile of the project's description
		/// setting.
		/// </summary>
		public string Category { get; set; }
		public bool HasStartPage { get; set; }
		public List<string> Tasks { get; } = new List<string>();
	}
}
