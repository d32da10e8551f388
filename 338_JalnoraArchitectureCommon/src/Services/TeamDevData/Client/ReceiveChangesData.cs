using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that receives (updates) the server's changes. Members written from 197's
	/// UpdateData, which copies them.
	/// </summary>
	public class ReceiveChangesData : TeamDevelopmentData
	{
		public DateTime LastUpdateDate { get; set; }

		public bool UsePermaExportCacheInServer { get; set; }

		public bool KBProps { get; set; }

		public string FilePath { get; set; }

		public bool IncludeReferencesDependencies { get; set; }

		/// <summary>
		/// The revision to update to; null for the latest.
		/// </summary>
		public int? ToSpecificRevision { get; set; }

		public bool ExportAll { get; set; }
	}
}
