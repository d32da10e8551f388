/*
 * Runs only on hosted KBs, and only on update models: visible default-type models whose mirror
 * model exists. For each version revision entity it reads the first history record, and when that
 * record is a Create newer than the entity's own timestamp, it copies the history timestamp into
 * CommitDate. The revision is then force-saved without a new version. Any exception is logged and
 * reported, and the result becomes false.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixKBVersionRevisionTimestamp : BaseConversion
	{
		public override string Id { get { return "FixKBVersionRevisionTimestamp"; } }

		public override bool Execute(KnowledgeBase kb)
		{
			bool ok = true;
			try
			{
				if (KBPropertiesHelper.IsHostedKB(kb))
				{
					var models = kb.Models.Where(mdl => IsUpdateModel(mdl));
					foreach (KBModel mdl in models)
					{
						Model USModel = mdl;
						// Entities are listed by the KBVersionRevision type GUID and then loaded
						// again as KBVersionRevision through Get, so they can be edited.
						foreach (Entity entity in USModel.GetEntitiesByType(typeof(KBVersionRevision).GUID))
						{
							// Only the first history record for the key is examined, and an entity
							// with no history is skipped.
							IModelEntityHistory entityHistory = kb.GetEntityHistoryByKeyModel(entity.Key, mdl).FirstOrDefault();
							if ((entityHistory != null) && (entityHistory.Operation == Jalnora.Udm.Architecture.Common.HistoryOperation.Create) && (entity.Timestamp < entityHistory.Timestamp))
							{
								KBVersionRevision dst = KBVersionRevision.Get(mdl, entity.Key);
								dst.CommitDate = entityHistory.Timestamp;
								EntityManager.Save(dst, new SavePreferences() { ForceSave = true, CreateNewVersion = false });
							}
						}
					}
				}
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				CommonServices.Output.AddErrorLine(t);
				ok = false;
			}
			return ok;
		}

		private bool IsUpdateModel(KBModel model)
		{
			// The mirror model's Guid is the XOR of MirrorModelGuid and this model's Guid, and the
			// model qualifies only if a model with that Guid is in the KB.
			return model.Type == ModelType.Default && model.KBVersion.Visible
				&& model.KB.Models.Get(GuidHelper.XOR(KBVersionHelper.MirrorModelGuid, model.Guid)) != null;
		}
	}
}
