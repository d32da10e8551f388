using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// A knowledge base hosted on the server.
	/// </summary>
	public class NewKBInfo
	{
		public string Name { get; set; }
		public Image Image { get; set; }
		/// <summary>
		/// The server's tags as group and name pairs; a tag without a group has an empty key.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> Categories { get; set; }
	}
}
