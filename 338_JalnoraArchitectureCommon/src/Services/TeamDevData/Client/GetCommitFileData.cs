using System;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that gets the file of a commit: the revision of a server version, by its
	/// timestamp, and where to save it. Members written from 197's GetCommitData, which copies them.
	/// </summary>
	public class GetCommitFileData : TeamDevelopmentData
	{
		public string FilePath { get; set; }

		public DateTime TimeStamp { get; set; }

		public int VersionId { get; set; }

		public string VersionName { get; set; }

		/// <summary>
		/// Whether the file is wanted as an export package rather than the server's own form.
		/// </summary>
		public bool zipAsXpz { get; set; }
	}
}
