/*
 * Runs a wrapped knowledge-manager import inside one knowledge-base transaction and republishes
 * the wrapped import's per-object and per-entity finish notifications as this instance's own
 * events. ImportAll attaches handlers to the wrapped import's finish events and runs the base
 * import. It then calls the overridable hooks UpdateVersionsDate, SaveItemsBeforeMerge and
 * UnlockObjects, in that order, before committing. On an exception or an unsuccessful result it
 * rolls back and reloads the cached models, version and properties. During progress callbacks it
 * records the keys of the known missing objects at the caching step, and later reports any new
 * missing object that is referenced by an imported item. Subclasses choose commit or update
 * behaviour through IsCommit and IsUpdate.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Udm.Framework;
using NormeTra.Common.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.NormeTra.Tasks
{
    public class KnowledgeManagerServerBaseImport : KnowledgeManagerVirtualImport
    {
        /// <summary>
        /// Keys of the MissingKBObject entries that existed when the CachingLocalObjects step ran;
        /// it stays null until then, and VerifyNoNewMissingObjects throws if that step has not
        /// happened.
        /// </summary>
        private List<EntityKey> m_KnownMissingObjects;

        [KBEventPublication("event://KnowledgeBase/AfterKBObjectImport")]
        public event EventHandler<KBObjectStatusArgs> KBObjectImportFinish;

        [KBEventPublication("event://KnowledgeBase/AfterKBComposableEntityImport")]
        public event EventHandler<EntityStatusArgs> KBComposableEntityImportFinish;

        public KnowledgeManagerServerBaseImport(KnowledgeManagerVirtualImport baseImport)
            : base(baseImport)
        {
            // Registers this instance with the KB event system so that its attributed event
            // publications are connected.
            Model.KB.Events.Participate(this);
        }

        /// <summary>
        /// Runs after a successful or tolerated import; returning false makes ImportAll roll back
        /// unless ShouldContinueOnErrors holds.
        /// </summary>
        protected virtual bool UpdateVersionsDate() { return true; }

        protected virtual void UnlockObjects() { }

        /// <summary>
        /// Receives the full item list just before the transaction commits.
        /// </summary>
        protected virtual void SaveItemsBeforeMerge(IEnumerable<IExportItem> items) { }

        /// <summary>
        /// These two flags select ShouldContinueOnErrors, the logged context and the missing-object
        /// error message.
        /// </summary>
        protected virtual bool IsCommit(){ return false; }
        protected virtual bool IsUpdate(){ return false; }

        /// <summary>
        /// Traces every exception, additionally logs it through ExceptionManager unless it is a
        /// GxException, and returns false in both branches.
        /// </summary>
        public override bool HandleException(Exception ex)
        {
            TraceManager.Error(string.Format("Exception on DorveLia operation. Commit:{0}, Update:{1}", IsCommit(), IsUpdate()), ex);
            if (ex is GxException)
                return false;

            ExceptionManager.LogException(string.Format("Exception on DorveLia operation. Commit:{0}, Update:{1}", IsCommit(), IsUpdate()), ex);
            return false;
        }

        protected override bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
        {
            bool bRet = false;
            using (KnowledgeBase.Transaction transaction = Model.KB.BeginTransaction())
            {
                // Handlers are attached only while the base import runs and are detached in
                // finally, so repeated calls do not stack subscriptions.
                Base.KBObjectFinish += this.KnowledgeManagerServerBaseKBObjectFinish;
                Base.KBComposableEntityFinish += this.KnowledgeManagerServerBaseKBComposableEntityFinish;

                try
                {
                    bRet = base.ImportAll(items, actions, ref bRestore);
                }
                catch
                {
                    // After a rollback the in-memory models, version and properties may no longer
                    // match the KB, so they are reloaded before rethrowing.
                    transaction.Rollback();
                    ReloadModelsCache(items);
                    throw;
                }
                finally
                {
                    Base.KBObjectFinish -= this.KnowledgeManagerServerBaseKBObjectFinish;
                    Base.KBComposableEntityFinish -= this.KnowledgeManagerServerBaseKBComposableEntityFinish;
                }

                // LastImportDateTime is stamped here because UpdateVersionsDate in subclasses
                // writes it into version dates.
                if (bRet || ShouldContinueOnErrors)
                {
                    LastImportDateTime = DateTime.UtcNow;
                    bRet = UpdateVersionsDate();
                }

                // Example: an update with RollBackOnError off whose base import returned false
                // still commits and returns true, because ShouldContinueOnErrors overrides both
                // checks.
                if (bRet || ShouldContinueOnErrors)
                {
                    bRet = true;
                    SaveItemsBeforeMerge(items);
                    UnlockObjects();
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                    ReloadModelsCache(items);
                }
            }

            return bRet;
        }

        /// <summary>
        /// True only for updates whose options do not ask for a rollback on error.
        /// </summary>
        private bool ShouldContinueOnErrors { get { return IsUpdate() && !Options.RollBackOnError; } }

        /// <summary>
        /// Reloads models only when an environment-properties item or a model deletion was in the
        /// batch, always reloads the current version, and reloads KB properties only when a
        /// KB-properties item was present.
        /// </summary>
        private void ReloadModelsCache(IEnumerable<IExportItem> items)
        {
            if (items.Any(item => BLServices.KnowledgeManager.IsEnvironmentProperties(item)
                || (BLServices.KnowledgeManager.IsDeleteExportItem(item) && item.Type == typeof(KBModel).GUID)))
                Model.KB.ReloadModels();

            Model.KB.ReloadVersion(this.Model.KBVersion);

            if (items.Any(item => BLServices.KnowledgeManager.IsKBProperties(item)))
                Model.KB.Properties.Reload();
        }

        protected override void OnProgressImport(KMImportEventArgs.ImportStep step, ref bool isSuccess)
        {
            base.OnProgressImport(step, ref isSuccess);

            // Snapshot taken before objects are imported, so that later comparisons see only
            // missing objects created by this import.
            if (step == KMImportEventArgs.ImportStep.CachingLocalObjects)
                m_KnownMissingObjects = new List<EntityKey>(Model.Objects.GetKeys(KBObjectClasses.MissingKBObject));

            // Runs only if earlier steps succeeded; a false result marks the step as failed.
            if (isSuccess && step == KMImportEventArgs.ImportStep.ProcessRefreshingObjectsEnabling)
                isSuccess &= VerifyNoNewMissingObjects();
        }

        /// <summary>
        /// Adds one error line for each newly created missing object that is referenced from an
        /// export item in this import. Missing objects are skipped when they were already known,
        /// cannot be loaded, have an inner reference, are external programs, or have no incoming
        /// references. Returns false if any error was written.
        /// </summary>
        private bool VerifyNoNewMissingObjects()
        {
            if (m_KnownMissingObjects == null)
                throw new InvalidOperationException();

            bool bRet = true;
            foreach (EntityKey key in Model.Objects.GetKeys(KBObjectClasses.MissingKBObject))
            {
                if (m_KnownMissingObjects.Contains(key))
                    continue;

                MissingKBObject missingObject = MissingKBObject.Get(Model, key.Id);
                if (missingObject == null || missingObject.InnerReference != null || missingObject.IsExternalProgram)
                    continue;

                if (((Entity)missingObject).GetReferencesTo().ToList().Count == 0)
                    continue;

                List<string> objects = new List<string>();
                foreach (var objRef in ((Entity)missingObject).GetReferencesTo())
                {
                    // Only references that come from items in this import's own list count;
                    // references from other objects are ignored.
                    IExportItem item = Items.FirstThat(x => BLServices.KnowledgeManager.IsExportItem(x) && x.Key == objRef.From);
                    if (item != null)
                        objects.Add(item.GetFullName());
                }

                if (objects.Count == 0)
                    continue;

                // The message depends on whether this is a commit or an update, and the
                // referencing item names are joined with the common list separator and the "and"
                // separator.
                string error = string.Format(IsCommit() ? Messages.MissingObjectNotAllowedCommit : Messages.MissingObjectNotAllowedUpdate,
                    missingObject.GetReferencedFullName(),
                    Jalnora.Common.Helpers.Strings.Format.Join(objects.ToArray(), Messages.ListSeparatorCommon, " " + Messages.ListSeparatorAnd + " "));

                this.Output.AddErrorLine(error);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Objectless notifications are dropped; the object's own KB is passed on.
        /// </summary>
        private void KnowledgeManagerServerBaseKBObjectFinish(object sender, KBObjectStatusArgs e)
        {
            if (e.Object != null)
                OnObjectFinished(e, e.Object.KB);
        }

        /// <summary>
        /// Re-raised with this instance as the sender.
        /// </summary>
        private void KnowledgeManagerServerBaseKBComposableEntityFinish(object sender, EntityStatusArgs e)
        {
            if (KBComposableEntityImportFinish != null)
                KBComposableEntityImportFinish(this, e);
        }

        /// <summary>
        /// Writes an error line when the object's output has errors, using placeholder type and
        /// name if the object is null. It then sets e.Import to this instance and raises
        /// KBObjectImportFinish.
        /// </summary>
        protected virtual void OnObjectFinished(KBObjectStatusArgs e, KnowledgeBase kb)
        {
            if (e == null) { return; }

            if (e.Output != null && e.Output.HasErrors)
            {
                if (e.Object == null)
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatObjectFinishError("UnkownType", "UnkownName", e.Output.ErrorText));
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatObjectFinishError(e.Object.TypeDescriptor.Name, e.Object.QualifiedName, e.Output.ErrorText));
                }
            }

            e.Import = this;
            if (KBObjectImportFinish != null)
                KBObjectImportFinish(this, e);
        }
    }
}
