/*
 * Gathers the data for sending a knowledge base from a publish request. Model is read through a
 * cast to TeamDevelopmentData, so the parent must also be of that type or an InvalidCastException
 * is thrown. Versions is the parent's own list instance, not a copy, so changes through either
 * object are seen by both.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class SendKBData : CommunicationData
	{
		public KBModel Model { get; set; }

		public string Alias { get; set; }

		public string FilePath { get; set; }

		public Guid ServerGuid { get; set; }

		public DateTime ServerTime { get; set; }

		public bool WWLocks { get; set; }

		public DateTime InsertedVersionDate { get; set; }

		public bool InsertedModelVersionDate { get; set; }

		public bool IncludeLastUpdateDate { get; set; }

		public int VersionId { get; set; }

		public List<int> Versions { get; set; }

		public SendKBData(PublishKBData parent) : base(parent)
		{
			this.Model = ((TeamDevelopmentData)parent).Model;
			this.Alias = parent.Alias;
			this.WWLocks = parent.WWLocks;
			this.VersionId = parent.TrunkKBVersion;
			this.Versions = parent.Versions;
		}
	}

}
