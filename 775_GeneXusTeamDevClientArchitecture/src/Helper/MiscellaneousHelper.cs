/*
 * Helpers that build a knowledge base URL, resolve a key or history entry to either a model or a
 * KB object, and create and save version revisions. Both CreateRevision overloads fill a
 * KBVersionRevision with KBObjectHistory actions, leave its name and comment empty, and save it.
 * Any exception is logged and null is returned, so a caller gets either a saved revision or null.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Helper
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Udm.Framework;
	using System;
	using System.Text;
	using Jalnora.Common;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.BL.Framework.Services;
	using Jalnora.Common.Exceptions;
	using GeneXus.TeamDevClient.Architecture.BL.Extensions;
	using System.Linq;

	internal class MiscellaneousHelper
	{
		#region Methods
		/// <summary>
		/// Uses version 0.
		/// </summary>
		public static string GetKnowledgeBaseDescriptiveURL(string serverURL, string kbAlias)
		{
			return GetKnowledgeBaseDescriptiveURL(serverURL, kbAlias, 0);
		}

		public static string GetKnowledgeBaseDescriptiveURL(string serverURL, string kbAlias, int versionId)
		{
			if (!serverURL.StartsWith("http://") && !serverURL.StartsWith("https://"))
			{
				serverURL = "http://" + serverURL;
			}
			StringBuilder sb = new StringBuilder();
			sb.Append(serverURL);
			sb.Append("/home.aspx?");
			sb.Append(kbAlias);
			sb.Append(string.Format(",{0}", versionId));

			// EscapeUriString escapes characters such as spaces but leaves URL delimiters such as
			// ? and , in place.
			return Uri.EscapeUriString(sb.ToString());
		}
		/// <summary>
		/// Models are looked up in the KB's model collection and every other entity type in the
		/// model's objects, so the key type picks the lookup.
		/// </summary>
		public static Entity GetModelOrKBObjectFromKey(KBModel model, EntityKey key)
		{
			if (key.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.Get(key);
			}
			return model.Objects.Get(key);
		}
		/// <summary>
		/// Same split as GetModelOrKBObjectFromKey, but it fetches the version recorded in the
		/// history entry.
		/// </summary>
		public static Entity GetModelOrKBObjectFromHistory(KBModel model, KBObjectHistory history)
		{
			if (history.Type == EntityType.BuiltInType.Model)
			{
				return model.KB.Models.GetVersion(model, history.Key, history.Version);
			}
			return KBObject.GetFromEntityHistory(model, history);
		}
		/// <summary>
		/// Builds a revision from imported items, stamped with the given import time and sender.
		/// Each item adds at most one action, chosen in this order: delete item; inserted or
		/// updated export item already in the model; KB properties; version properties; environment
		/// properties. Items that match none of these add nothing.
		/// </summary>
		public static KBVersionRevision CreateRevision(KBModel model, DateTime lastImportDateTime, Guid operation, Guid sender, IEnumerable<IExportItem> items)
		{
			KBVersionRevision revision = new KBVersionRevision(model);
			revision.ContextualInfo = new Dictionary<string, string>();
			try
			{
				revision.Name = "";
				revision.ClientId = sender;
				revision.RevisionUser = model.KB.LoadKBUser("");
				revision.CommitDate = lastImportDateTime;

				revision.Operation = new Guid(operation.ToString());
				foreach (IExportItem item in items)
				{
					KBObjectHistory h = new KBObjectHistory();
					// Deletes keep the item's own key and version rather than reading a local
					// object.
					if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
					{
						h.Key = item.Key;
						h.Version = item.VersionId;
						h.Username = "";
						h.Operation = Mode.Delete;
						revision.Actions.Add(h);
					}
					else
					{
						if (BLServices.KnowledgeManager.IsExportItem(item) && (item.Status == KBObjectStatus.Inserted || item.Status == KBObjectStatus.Updated))
						{
							// Version and user come from the local object. An export item not
							// found locally falls through to the property checks below.
							if (model.Objects.Exists(item.Key))
							{
								KBObject obj = model.Objects.Get(item.Key);
								h.Key = item.Key;
								h.Version = obj.VersionId;
								h.Username = obj.UserName;
								// ExportItemBehavesAsNew decides between Create and Update.
								h.Operation = (BLServices.KnowledgeManager.ExportItemBehavesAsNew(item)) ? Mode.Create : Mode.Update;
								revision.Actions.Add(h);
								continue;
							}
						}
						if (BLServices.KnowledgeManager.IsKBProperties(item))
						{
							h.Key = item.Key;
							h.Version = item.VersionId;
							h.Username = "";
							h.Operation = Mode.Update;
							revision.Actions.Add(h);
						}
						else if (BLServices.KnowledgeManager.IsVersionProperties(item))
						{
							h.Key = item.Key;
							h.Version = item.VersionId;
							h.Username = "";
							h.Operation = Mode.Update;
							revision.Actions.Add(h);
						}
						else if (BLServices.KnowledgeManager.IsEnvironmentProperties(item))
						{
							// Environment items are matched to a model by Guid or name. No match
							// throws, which the catch turns into a null result.
							var model2 = KBModel.GetByGuidOrName(model.KB, item.Guid, item.ObjectName);
							if (model2 == null)
							{
								throw new Exception(string.Format("Target environment not found. Guid:{0}, Name:{1}", item.Guid, item.ObjectName));
							}
							h.Key = model2.Key;
							h.Version = model2.VersionId;
							h.Username = "";
							h.Operation = Mode.Update;
							revision.Actions.Add(h);
						}
					}
				}

				revision.Comment = "";

				// Save runs only after every item is handled, so an exception from any item means
				// Save is never called.
				revision.Save();

				return revision;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Could not create the revision", ex);
				return null;
			}
		}
		/// <summary>
		/// Records Destroy actions for the given keys, stamped with the current UTC time and an
		/// empty client id. Keys for which the lookup yields null are skipped.
		/// </summary>
		public static KBVersionRevision CreateRevision(KBModel model, Guid operation, IEnumerable<EntityKey> entities)
		{
			KBVersionRevision revision = new KBVersionRevision(model);
			revision.ContextualInfo = new Dictionary<string, string>();
			try
			{
				revision.Name = "";
				revision.ClientId = Guid.Empty;
				revision.RevisionUser = model.KB.LoadKBUser("");
				revision.CommitDate = DateTime.UtcNow;
				revision.Operation = new Guid(operation.ToString());
				foreach (EntityKey key in entities)
				{
					KBObjectHistory h = new KBObjectHistory();
					h.Key = key;
					Entity entity = GetModelOrKBObjectFromKey(model, key);
					if (entity != null)
					{
						h.Version = entity.VersionId;
						h.Username = "";
						h.Operation = Mode.Destroy;
						revision.Actions.Add(h);
					}
				}

				revision.Comment = "";

				revision.Save();

				return revision;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Could not create the revision", ex);
				return null;
			}
		}
		#endregion
	}
}
