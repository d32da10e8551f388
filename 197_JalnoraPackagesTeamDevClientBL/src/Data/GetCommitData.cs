/*
 * Builds the request for fetching a commit from a GetCommitFileData. Connection settings are
 * copied by the base constructor; the target model, file path, timestamp, knowledge-base name and
 * version id and name are copied here.
 */
using System;
using System.IO.Compression;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class GetCommitData : CommunicationData
	{
        public KBModel Model { get; set; }
        public string FilePath { get; set; }
		public DateTime TimeStamp { get; set; }
		public String KnowledgeBase { get; set; }
		public int VersionId { get; set; }
		public String VersionName { get; set; }

        public GetCommitData(GetCommitFileData data) : base(data)
        {
			this.Model = data.Model;
			this.FilePath = data.FilePath;
			this.TimeStamp = data.TimeStamp;
			this.KnowledgeBase = data.KnowledgeBase;
			this.VersionId = data.VersionId;
			this.VersionName = data.VersionName;
        }
    }
}
