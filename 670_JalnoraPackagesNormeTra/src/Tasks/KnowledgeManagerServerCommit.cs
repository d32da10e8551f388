/*
 * Performs a commit of incoming items into the model. ImportAll records the start time and remaps
 * the GUIDs of environment-property items and model-deletion items before running the
 * transactional base import. For each item, MustImport requires the local entity to be up to date,
 * either by a matching version date or by a matching checksum of the version committed as of the
 * start time. When the ServerTeamDevLockModel property is "No", it also requires the entity to be
 * locked by the user, and throws otherwise. Items whose stored server checksum still matches are
 * skipped instead of failing. Event subscriptions collect the keys of objects and models saved
 * during the import. UpdateVersionsDate then stamps their version dates and revokes the
 * subscriptions, and UnlockObjects releases the committed items' locks.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using NormeTra.Common.Extensions;
using NormeTra.Common.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalnora.Packages.NormeTra.Tasks
{
    class KnowledgeManagerServerCommit : KnowledgeManagerServerBaseImport
    {
        /// <summary>
        /// Set at the start of ImportAll; when it has a value, checksum checks compare against the
        /// object version as of this moment rather than its current state.
        /// </summary>
        private DateTime? m_DateBeforeStartImport;
        /// <summary>
        /// Filled by the AfterSave subscriptions during the import and cleared at the end of
        /// UpdateVersionsDate.
        /// </summary>
        private readonly List<EntityKey> m_InvolvedObjects = new List<EntityKey>();

        public KnowledgeManagerServerCommit(KnowledgeManagerVirtualImport baseImport)
            : base(baseImport)
        {
            // The registration is revoked in UpdateVersionsDate's finally block.
            Model.KB.Events.Participate(this);
        }

        protected override bool IsUpdate() { return false; }
        protected override bool IsCommit() { return true; }

        public override bool TaskCouldBeCanceled() { return false; }

        /// <summary>
        /// Generated items are identified by pattern matching.
        /// </summary>
        public override ImportOptions.ObjectIdentityType? IdentityTypeForGeneratedItems()
        {
            return ImportOptions.ObjectIdentityType.PatternMatch;
        }

        /// <summary>
        /// KB-properties items and items without a key have no lock to release.
        /// </summary>
        protected override void UnlockObjects()
        {
            foreach (IExportItem item in Items)
            {
                if (!BLServices.KnowledgeManager.IsKBProperties(item) && item.Key != null)
                    BLServices.DorveLia.Unlock(Model, item.Key);
            }
        }

        /// <summary>
        /// Deletion items get their version date cleared unless the key Id is 0, and processed
        /// export items get LastImportDateTime. Property items are left alone. Then every involved
        /// object is stamped. The finally block revokes the event registration and clears the list
        /// even if saving throws; otherwise the method returns true.
        /// </summary>
        protected override bool UpdateVersionsDate()
        {
            try
            {
                foreach (IExportItem item in Items)
                {
                    if (BLServices.KnowledgeManager.IsPropertyExportItem(item))
                        continue;

                    if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
                    {
                        if (item.Key.Id != 0)
                            Model.SaveVersionDate(item.Key, null);
                    }
                    else
                    {
                        if (BLServices.KnowledgeManager.IsExportItem(item) &&
                            BLServices.KnowledgeManager.IsExportItemAlreadyProcessed(item))
                            Model.SaveVersionDate(item.Key, LastImportDateTime);
                    }
                }

                // VersionDate holds the Vallevan-converted form of the time. Only objects that
                // differ from it are set, which avoids a second save of those already stamped
                // above.
                DateTime dateVallevan = DateHelper.GetVallevanDateTime(LastImportDateTime);
                foreach (EntityKey key in m_InvolvedObjects)
                {
                    KBObject kbObject = Model.Objects.Get(key);
                    // A key with no loaded object, or whose date already matches, falls through to
                    // the model check, so model keys get their date saved through the model.
                    if (kbObject != null && kbObject.VersionDate != dateVallevan)
                        kbObject.SetVersionDate(LastImportDateTime);
                    else if (key.Type == typeof(KBModel).GUID)
                        Model.SaveVersionDate(key, LastImportDateTime);
                }
            }
            finally
            {
                Model.KB.Events.Revoke(this);
                m_InvolvedObjects.Clear();
            }

            return true;
        }

        // Check that the item is locked by the user
        private bool IsLockedByUser(Entity entity, KBModel model, KBUser user, Guid clientKB, out string owner, out string unc)
        {
            owner = string.Empty;
            unc = string.Empty;
            DateTime date;
            // A MinValue date means no version date is stored, which counts as locked by the user;
            // owner and unc then stay empty.
            model.LoadVersionDate(entity.Key, out date);
            return (date == DateTime.MinValue) || BLServices.DorveLia.IsLockedByUser(model, entity, user, clientKB, out owner, out unc);
        }

        // If when doing a commit we have some object that is not up to date and they had the same checksum
        // means that it is the commit of and update that did not take the latest timestamp to the dorvelia
        private bool ShouldSkipItem(IExportItem item)
        {
            string serverChecksum;
            // Items without a checksum attribute are never skipped. Otherwise the checksum of the
            // entity as of the import start is compared with the server's checksum.
            if (item.GetAttributeValue("checksum", out serverChecksum))
            {
                Entity entity = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, Base, item, new OutputMessages());
                if (entity != null && entity.Type == typeof(KBModel).GUID)
                    entity = Model.KB.Models.Get(entity.Key);
                return (Checksum.LoadString(GetLastCommittedEntity(entity,m_DateBeforeStartImport)) == serverChecksum);
            }
            return false;
        }

        protected override bool MustImport(IExportItem item)
        {
            // Only export, environment-properties and deletion items are checked; every other item
            // goes straight to the base decision.
            if (BLServices.KnowledgeManager.IsExportItem(item) || BLServices.KnowledgeManager.IsEnvironmentProperties(item) || BLServices.KnowledgeManager.IsDeleteExportItem(item))
            {
                bool bUpToDate;
                try
                {
                    bUpToDate = UpToDateForCommit(item);
                }
                catch (GuidNameConflictException)
                {
                    // The exception is rethrown with a message that names the conflicting item.
                    throw new GuidNameConflictException(Messages.FormatCommitErrorObjectsWithSameNameTypeButNotIdentity(item.GetFullName()));
                }

                if (!bUpToDate)
                {
                    if (ShouldSkipItem(item))
                    {
                        Output.AddLine(Messages.FormatItemCommitSkiped(item.GetFullName()));
                        return false;
                    }
                    else throw new GxException(Messages.FormatMustUpdateKBLocalObjectModified(item.GetFullName()));
                }

                KBUser credentials = Options.UserCredentials;

                string owner;
                string unc;
                Entity entity = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, this, item, new OutputMessages());
                // The lock check applies only when the property is "No" and the entity already
                // exists locally.
                if (entity != null && Model.KB.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString() == "No" && !IsLockedByUser(entity, Model, credentials, ImportSourceInfo.KBGuid, out owner, out unc))
                {
                    // The message names both the owner and the location when both are known, only
                    // the owner when that is all that is known, and otherwise asks the user to
                    // lock the item.
                    if (!string.IsNullOrEmpty(owner) && !string.IsNullOrEmpty(unc))
                        throw new GxException(Messages.FormatNoLockIn(item.GetFullName(), owner, unc));
                    else if (!string.IsNullOrEmpty(owner))
                        throw new GxException(Messages.FormatNoLock(item.GetFullName(), owner));
                    else
                        throw new GxException(Messages.FormatLockIt(item.GetFullName()));
                }
            }

            return base.MustImport(item);
        }

        private bool UpToDateForCommit(IExportItem item)
        {
            // ForceCommit treats every item as up to date.
            if (Options.GetPropertyValue("ForceCommit") != null && (bool)Options.GetPropertyValue("ForceCommit"))
            {
                return true;
            }

            Entity entity = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, Base, item, new OutputMessages());
            if (entity != null && entity.Type == typeof(KBModel).GUID)
                entity = Model.KB.Models.Get(entity.Key);
            if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
                return (!item.VersionDate.HasValue || UpToDateForCommit(entity, item, m_DateBeforeStartImport));
            else
                return UpToDateForCommit(entity, item, m_DateBeforeStartImport);
        }

        /// <summary>
        /// Compares against the entity's current state, because no historical date is passed.
        /// </summary>
        public static bool UpToDateForCommit(Entity localItem, IExportItem remoteItem)
        {
            return UpToDateForCommit(localItem, remoteItem, null);
        }
        /// <summary>
        /// A null local entity, a local date of MinValue, or equal dates all count as up to date.
        /// Otherwise the checksum of the last committed version must equal the server checksum. For
        /// example, a local date of 10:00 against a remote date of 09:00 falls to the checksum
        /// test, and a table without custom info passes even when the checksums differ.
        /// </summary>
        private static bool UpToDateForCommit(Entity localEntity, IExportItem remoteItem, DateTime? checkChecksumsSince)
        {
            if (localEntity == null)
                return true;

            DateTime entityVersionDate = (localEntity is KBObject ? ((KBObject)localEntity).VersionDate : ((KBModel)localEntity).VersionDate);
            TraceManager.DebugF($"UpToDateForCommit for {PackageManager.Manager.GetKBComposableEntityDescriptor(localEntity.Type).Name} '{localEntity.Name}', ExportItem.VersionDate:'{remoteItem.VersionDate}', obj.VersionDate:'{entityVersionDate}' , obj.Timestamp:'{localEntity.Timestamp}']");
            bool match = (entityVersionDate == DateTime.MinValue || remoteItem.VersionDate == entityVersionDate);
            if (!match)
            {
                Entity entityToCheck = GetLastCommittedEntity(localEntity, checkChecksumsSince);
                match = Checksum.LoadString(entityToCheck) == BLServices.KnowledgeManager.GetServerChecksum(remoteItem);
                if (!match)
                {
                    Table table = (entityToCheck as Table);
                    if (table != null)
                        match = !table.HasCustomInfo();
                }
            }

            return match;
        }
        /// <summary>
        /// Only KBObjects are looked up in their history as of the given date; models, and calls
        /// without a date, return the entity itself.
        /// </summary>
        private static Entity GetLastCommittedEntity(Entity entity, DateTime? checkChecksumsSince)
        {
            Entity entityToCheck = entity;
            if (entity is KBObject)
                entityToCheck = checkChecksumsSince.HasValue ? ((KBObject)entity).Model.Objects.GetVersion(entity.Key, checkChecksumsSince.Value) : entity;
            return entityToCheck;
        }

        protected override bool SaveItem(IExportItem item, bool supportPending, ref bool cancel)
        {
            Output.AddText(Messages.FormatCommiting(item.GetFullName()));
            // Every committed item is saved as an update, whatever its original operation.
            item.BaseOperation = ExportItemOperation.Update;
            return base.InternalSaveItem(item, supportPending, ref cancel);
        }


        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        public void OnAfterKBObjectSaved(object sender, Jalnora.Architecture.Common.Events.KBObjectEventArgs args)
        {
            // Only saves in this KB and this model are recorded.
            if (args.KB == Model.KB && args.Model.Id == Model.Id)
            {
                m_InvolvedObjects.Add(args.KBObject.Key);
            }
        }
        [EventSubscription("event://KnowledgeBase/AfterSaveKBModel")]
        public void OnAfterKBObjectSaved(object sender, Jalnora.Architecture.Common.Events.KBModelEventArgs args)
        {
            // Models are matched through their design model id.
            if (args.KB == Model.KB && args.KBModel.GetDesignModel().Id == Model.GetDesignModel().Id)
            {
                m_InvolvedObjects.Add(args.Key);
            }
        }
        protected override bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
        {
            // Captured before the base import, so checksum checks see versions from before this
            // commit wrote anything.
            m_DateBeforeStartImport = DateTime.UtcNow;
            foreach (var item in items)
            {
                if (BLServices.KnowledgeManager.IsEnvironmentProperties(item) ||
                    (BLServices.KnowledgeManager.IsDeleteExportItem(item) && item.Type == EntityType.BuiltInType.Model))
                {
                    ((IConfigurableGuid)item).SetGuid(Jalnora.Common.Helpers.Guids.GuidHelper.XOR(item.Guid, KBVersionHelper.MirrorModelGuid));
                }
            }
            return base.ImportAll(items, actions, ref bRestore);
        }
    }
}
