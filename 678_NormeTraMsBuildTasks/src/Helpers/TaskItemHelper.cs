/*
 * Converts between MSBuild task items and KB entities or team-development revisions. Object items
 * carry the object GUID in the ObjectGuid metadata. Reading an item back uses only that metadata,
 * and the GUID is then looked up among the model's objects and the KB's models. Revision items
 * carry the revision id in both ItemSpec and RevisionId metadata, and the id is turned back into a
 * revision by querying the team-development client.
 */
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using System;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace NormeTra.MsBuild.Tasks.Helpers
{
	public class TaskItemHelper
	{
		public const string OBJECT_GUID = "ObjectGuid";
		const string OBJECT_NAME = "ObjectName";
		const string OBJECT_TYPE_GUID = "TypeGuid";
		const string OBJECT_TYPE_NAME = "TypeName";
		const string REVISION_ID = "RevisionId";

		public static ITaskItem GetTaskItemFromGuid(Guid objGuid)
		{
			// The ItemSpec uses the "N" format, 32 hex digits without hyphens, while the metadata
			// holds the default hyphenated format.
			TaskItem item = new TaskItem(objGuid.ToString("N"));
			item.SetMetadata(OBJECT_GUID, objGuid.ToString());
			return item;
		}

		public static bool GetObjectGuidFromTaskitem(ITaskItem item, out Guid objGuid)
		{
			// Only the metadata is parsed, never the ItemSpec, so an item built elsewhere needs
			// this metadata to resolve.
			return GuidHelper.TryParse(item.GetMetadata(OBJECT_GUID), out objGuid);
		}

		public static Entity GetEntityFromTaskItem(KBModel model, ITaskItem item)
		{
			Guid id;
			if (GetObjectGuidFromTaskitem(item, out id))
			{
				// Objects are tried first; if none is found the same GUID is looked up among the
				// KB's models, so the result is null only when neither has it.
				Entity ent = model.Objects.Get(id);
				if (ent == null)
					ent = model.KB.Models.Get(id);
				return ent;
			}
			else
				return null;
		}
		public static ITaskItem GetTaskItemFromRevision(IKBVersionRevision revision)
		{
			TaskItem item = new TaskItem(revision.RevisionId.ToString());
			item.SetMetadata(REVISION_ID, revision.RevisionId.ToString());
		
			return item;
		}

		public static IKBVersionRevision GetRevisionFromTaskItem(TeamDevelopmentData data, IKBVersion version, ITaskItem item)
		{
			IKBVersionRevision revision = null;
			string revisionId = item.GetMetadata(REVISION_ID);
			// Missing or empty metadata returns null without a server call.
			if (!string.IsNullOrEmpty(revisionId))
			{
				// The query passes "#" plus the id as the filter, with no version id, an empty
				// version name and page 1, and takes the first result or null.
				revision = BLServices.TeamDevClient.GetRevisions(data, null, "", "#" + revisionId.ToString(), 1).FirstOrDefault();
			}
			return revision;
		}
	}
}
