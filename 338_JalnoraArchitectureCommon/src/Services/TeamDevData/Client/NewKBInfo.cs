using System;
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
		/// <summary>
		/// Its description and address, its team collaboration mode (the name shown and the property value), and
		/// when and by whom it was last published (388's server browser lists and caches them).
		/// </summary>
		public string Description { get; set; }
		public string URL { get; set; }
		public string TeamCollaborationModeDisplayName { get; set; }
		public string TeamCollaborationMode { get; set; }
		public DateTime PublishDate { get; set; }
		public string PublishUser { get; set; }
	}
}
