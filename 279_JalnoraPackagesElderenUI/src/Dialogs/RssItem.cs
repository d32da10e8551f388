using System;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// One item of the team development server's revisions feed, as KBRSSFeed reads it.
	/// </summary>
	public class RssItem
	{
		public Guid Id { get; set; }
		public string Title { get; set; }
		public string Author { get; set; }
		public string Description { get; set; }
		public DateTime PublicationDate { get; set; }
	}
}
