using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request that sends (commits) local changes to the server. Members written from 197's
	/// TeamDevClientCommit (which fills it) and CommitData/TeamDevClientService (which read it).
	/// </summary>
	public class SendChangesData : TeamDevelopmentData
	{
		public SendChangesData()
		{
		}

		public SendChangesData(TeamDevelopmentData data) : base(data)
		{
		}

		public string Comments { get; set; }

		/// <summary>
		/// The objects committed, as their history entries.
		/// </summary>
		public List<KBObjectHistory> ObjectList { get; set; }

		/// <summary>
		/// Objects only part of whose changes are committed.
		/// </summary>
		public List<KBObject> PartialModifiedObjectList { get; set; }

		/// <summary>
		/// The oldest change left out of the commit.
		/// </summary>
		public DateTime MinUnselectedTimestamp { get; set; }

		public ExportOptions Options { get; set; }

		public List<int> RemoteVersionsToRemind { get; set; }

		/// <summary>
		/// The export file of the commit.
		/// </summary>
		public string ExportFile { get; set; }
	}
}
