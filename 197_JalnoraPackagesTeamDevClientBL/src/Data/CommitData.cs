/*
 * Builds commit request data from a SendChangesData. Connection settings are copied by the base
 * constructor, then the model, comments, export file path, KB-properties export option and
 * versions to remind are copied here.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class CommitData : CommunicationData
	{
        public KBModel Model { get; set; }
        public string FilePath { get; set; }
		public String Comments { get; set; }
		public Boolean KBProperties { get; set; }
		public List<int> ReminderVersions { get; set; }

		public CommitData(SendChangesData data) : base(data)
        {
			this.Model = data.Model;
			this.Comments = data.Comments;
			this.FilePath = data.ExportFile;
			this.KBProperties = data.Options.ExportKBProperties;
			// A null version list becomes an empty list, so ReminderVersions can be iterated
			// without a null check.
			this.ReminderVersions = data.RemoteVersionsToRemind ?? new List<int>();
		}

	}
}
