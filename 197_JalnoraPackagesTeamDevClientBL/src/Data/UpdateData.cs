/*
 * Collects the options for receiving changes from a ReceiveChangesData request. Update and
 * ReplaceLanguageTranslations are not set by the constructor and stay false until assigned.
 * PartialUpdateData narrows the update to a set of local objects or of local models.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;

namespace Jalnora.Packages.TeamDevClient.BL.Data
{
	public class UpdateData : CommunicationData
	{
		public KBModel Model { get; set; }

		public bool KBProps { get; set; }

		public bool Update { get; set; }

		public DateTime LastUpdateDate { get; set; }

		public bool ReplaceLanguageTranslations { get; set; }

		public bool UsePermaExportCache { get; set; }

		public string FilePath { get; set; }

		public bool IncludeReferencesDependencies { get; set; }

		public bool ExportAll { get; set; }

		public int UpdateToRevision { get; set; }

		public UpdateData(ReceiveChangesData parent) : base(parent)
		{
			this.Instance = ((TeamDevelopmentData)parent).Instance;
			this.LastUpdateDate = parent.LastUpdateDate;
			this.UsePermaExportCache = parent.UsePermaExportCacheInServer;
			this.Model = parent.Model;
			this.KBProps = parent.KBProps;
			this.FilePath = parent.FilePath;
			this.IncludeReferencesDependencies = parent.IncludeReferencesDependencies;
			// A missing revision is stored as -1. For example, null gives -1, while a value of 42
			// gives 42.
			this.UpdateToRevision = parent.ToSpecificRevision != null ? parent.ToSpecificRevision.Value : -1;
			this.ExportAll = parent.ExportAll;
		}
	}

	/// <summary>
	/// Each constructor fills only one list, so the other one stays null.
	/// </summary>
	public class PartialUpdateData : UpdateData
	{
		public List<KBObject> LocalObjects { get; set; }
		public List<KBModel> LocalModels { get; set; }

		public PartialUpdateData(ReceiveChangesData parent, List<KBObject> localObjects) : base(parent)
		{
			this.LocalObjects = localObjects;
		}

		public PartialUpdateData(ReceiveChangesData parent, List<KBModel> localModels) : base(parent)
		{
			this.LocalModels = localModels;
		}
	}
}
