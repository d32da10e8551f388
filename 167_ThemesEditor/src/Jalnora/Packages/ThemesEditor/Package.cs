/*
 * Runs the themes editor package. It publishes itself as a static singleton, supplies the theme
 * preview tool window, initializes ThemesManager after the base initialization, and keeps a lazily
 * loaded, per-KB copy of the flag saying theme class references still need conversion. Its event
 * subscriptions track saves, deletes, imports and batch operations. Saving or deleting a theme
 * class, transformation or color only raises m_reloadThemes. The reload of theme styles and open
 * theme editors runs later: on a themeable save outside a batch, on a delete outside a batch with
 * no themeable save pending, or when a batch ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.InteropServices;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.ThemesEditor.Core;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Packages.ThemesEditor
{
    [Guid("737309EA-3625-40b0-9C8B-5652EDFD9B0A")]
    public class Package : AbstractPackageUI
    {
        /// <summary>
        /// Set by the constructor, so My returns the most recently constructed instance; tasks such
        /// as the cross-reference conversion use it to record the pending flag.
        /// </summary>
        private static Package m_my;
        /// <summary>
        /// True once the pending-conversion flag has been read from or written to the KB's
        /// ThemeClassesInfo entity; reset on KB open and version change so the next read goes back
        /// to the entity.
        /// </summary>
        private bool m_loadedKBInfo = false;
        private bool m_pendingThemeClassesReferencesConversion = false;
        /// <summary>
        /// Raised between BeforeBatchOperation and AfterBatchOperation; while set, save and delete
        /// handlers only mark a reload instead of running it.
        /// </summary>
        private bool m_inBatchOperation;
        /// <summary>
        /// Marks that a theme class, transformation or color changed and theme styles must be
        /// reloaded; cleared only by ReloadThemes.
        /// </summary>
        private bool m_reloadThemes;
        /// <summary>
        /// Sticky flag raised by any themeable save and cleared only by ReloadThemes; it stops a
        /// delete from reloading while a themeable save is still pending.
        /// </summary>
        private bool m_savingThemeableObj;

        public Package()
        {
            m_my = this;
        }

        public static Package My
        {
            get { return m_my; }
        }

        public override IToolWindow CreateToolWindow(Guid toolWindowId)
        {
            // Matches the requested id against the preview window type's GUID and hands out its
            // shared Instance; every other id goes to the base implementation.
            if (toolWindowId == typeof(Jalnora.Packages.ThemesEditor.UI.ToolWindows.ThemePreviewToolwindow).GUID)
                return Jalnora.Packages.ThemesEditor.UI.ToolWindows.ThemePreviewToolwindow.Instance;

            return base.CreateToolWindow(toolWindowId);
        }

        public override void Initialize(Jalnora.Architecture.Common.Services.IGxServiceProvider services)
        {
            base.Initialize(services);
            // Runs after base.Initialize so the services passed in are registered before
            // ThemesManager starts.
            ThemesManager.Instance.Initialize();
        }

        public override string Name
        {
            get { return "Themes"; }
        }

        /// <summary>
        /// Hides the base AddCommand with new so other types in this assembly can register commands
        /// through the package; arguments are forwarded unchanged.
        /// </summary>
        internal new void AddCommand(CommandKey commandKey, ExecHandler executionHandler, QueryHandler queryHandler)
        {
            base.AddCommand(commandKey, executionHandler, queryHandler);
        }

        internal bool PendingThemeClassesReferencesConversion
        {
            get 
            {
                // Loads lazily. The value is cached only when a writable current KB has a
                // ThemeClassesInfo entity. With no KB, a read-only design model or no entity, the
                // field is returned as is (false after a reset), and the next call tries the
                // entity again.
                if (!m_loadedKBInfo)
                {
                    KnowledgeBase currentK = UIServices.KB.CurrentKB;
                    if (currentK != null && !currentK.DesignModel.IsReadOnly)
                    {
                        Jalnora.Elderen.Common.Entities.ThemeClassesInfo entity = Jalnora.Elderen.Common.Entities.ThemeClassesInfo.GetInstance(currentK.DesignModel);
                        if (entity != null)
                        {
                            m_pendingThemeClassesReferencesConversion = entity.PendingConversion;
                            m_loadedKBInfo = true;
                        }
                    }
                }
                return m_pendingThemeClassesReferencesConversion; 
            }
            set
            {
                // The setter does not check IsReadOnly. When the KB and entity exist, it stores
                // and saves the value there. The in-memory field is updated in every case.
                KnowledgeBase currentK = UIServices.KB.CurrentKB;
                if (currentK != null)
                {
                    Jalnora.Elderen.Common.Entities.ThemeClassesInfo entity = Jalnora.Elderen.Common.Entities.ThemeClassesInfo.GetInstance(currentK.DesignModel);
                    if (entity != null)
                    {
                        entity.PendingConversion = value;
                        entity.Save();
                        m_loadedKBInfo = true;
                    }
                }
                m_pendingThemeClassesReferencesConversion = value;
            }
        }


        public override void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            base.OnAfterOpenKB(sender, e);
            // Clears the cache so the next read of PendingThemeClassesReferencesConversion loads
            // the newly opened KB's entity instead of the previous KB's value.
            m_loadedKBInfo = false;
            m_pendingThemeClassesReferencesConversion = false;
        }

        [EventSubscription(EventTopicNames.AfterSetActiveVersion)]
        public virtual void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
        {
            // Same reset as on KB open, because the ThemeClassesInfo entity is read from the
            // active design model.
            m_loadedKBInfo = false;
            m_pendingThemeClassesReferencesConversion = false;
        }

        #region ImportListener

        /// <summary>
        /// This event is sent after performing an import
        /// </summary>
        /// <remarks>
        /// - When a theme, theme class or transformation is imported, all themes are removed from the caches
        /// </remarks>
        [EventSubscription(EventTopicNames.AfterImport)]
        public void OnAfterImport(object sender, Jalnora.Architecture.Common.Services.KMImportEventArgs args)
        {
            // Acts only if at least one imported item is a Theme, ThemeClass or
            // ThemeTransformation. Every theme in the model is then dropped from the caches,
            // provided model.Objects implements IKBModelObjectsConfiguration; otherwise nothing
            // happens.
            if (args.Import.Items.Any(i => i.Type == Jalnora.Elderen.Common.ObjClass.Theme || i.Type == Jalnora.Elderen.Common.ObjClass.ThemeClass || i.Type == Jalnora.Elderen.Common.ObjClass.ThemeTransformation))
            {
                KBModel model = args.Model;
                Jalnora.Architecture.Common.Objects.IKBModelObjectsConfiguration config = model.Objects as Jalnora.Architecture.Common.Objects.IKBModelObjectsConfiguration;
                if (config != null)
                {
                    foreach (Jalnora.Elderen.Common.Objects.Theme theme in Jalnora.Elderen.Common.Objects.Theme.GetAll(model))
                    {
                        config.RemoveFromCaches(theme);
                    }
                }
            }
        }

        #endregion

        #region DocumentListerner

        /// <summary>
        /// This event is sent before saving an item. We are checking here if we need to save themes after saving a themeable object.
        /// We cannot check this in AfterSave because sometimes save is done withoutBatchOperation (for example, in themes we are rewriting all
        /// PropertyDefinitions on every save)
        /// </summary>
        [EventSubscription(EventTopicNames.BeforeSaveKBObject)]
        public void OnBeforeSaveKBObject(object sender, KBObjectCancelEventArgs args)
        {
            // ORs with the old value so one themeable save among several non-themeable saves keeps
            // the flag set until ReloadThemes clears it.
            m_savingThemeableObj = CanReferenceThemeClasses(args.KBObject.Type) || m_savingThemeableObj;
        }

        [EventSubscription(EventTopicNames.BeforeBatchOperation)]
        public void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
        {
            m_inBatchOperation = true;
        }

        [EventSubscription(EventTopicNames.AfterBatchOperation)]
        public void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
        {
            // Cleared before reloading so the reload itself runs as a non-batch operation; passing
            // null reloads every theme, with none excluded.
            m_inBatchOperation = false;
            if (m_reloadThemes)
            {
                ReloadThemes(null);
            }
        }

        /// <summary>
        /// This event is sent after saving an item
        /// </summary>
        [EventSubscription(EventTopicNames.AfterSaveKBObject)]
        public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
        {
            // Flags the reload first, so a ThemeClass save sets m_reloadThemes. Since ThemeClass
            // is not a themeable type, no reload runs here; it waits for the next themeable save,
            // a qualifying delete or the end of a batch.
            CheckReloadThemes(args.KBObject);

            if (!m_inBatchOperation && m_reloadThemes && CanReferenceThemeClasses(args.KBObject.Type))
            {
                // The saved object is excluded only if it is a Theme; for an Attribute, for
                // example, the as-cast gives null and all themes reload.
                ReloadThemes(args.KBObject as Jalnora.Elderen.Common.Objects.Theme);
            }
        }

        private void CheckReloadThemes(KBObject changedObj)
        {
            Guid objType = changedObj.Type;
            if (objType == Jalnora.Elderen.Common.ObjClass.ThemeClass ||
                objType == Jalnora.Elderen.Common.ObjClass.ThemeTransformation ||
                objType == Jalnora.Elderen.Common.ObjClass.ThemeColor)
            {
                m_reloadThemes = true;
            }
        }

        /// <summary>
        /// This event is sent after deleting an item. We cannot reload themes in this event because the item to be deleted could be a themeable object
        /// so we are waiting for AfterBatchOperation do to it.
        /// </summary>
        [EventSubscription(EventTopicNames.AfterDeleteKBObject)]
        public void OnAfterDeleteKBObject(object sender, KBObjectEventArgs args)
        {
            CheckReloadThemes(args.KBObject);
            //If it's not save, then we have to reload the themes anyway.
            if (!m_inBatchOperation && !m_savingThemeableObj && m_reloadThemes)
            {
                // Outside a batch, a delete of a theme class, transformation or color reloads at
                // once unless a themeable save is still pending.
                ReloadThemes(null);
            }
        }


        private void ReloadThemes(Jalnora.Elderen.Common.Objects.Theme excludedTheme)
        {
            // Both flags are cleared before the work, and even when there is no working
            // environment, so a failed or skipped reload does not retrigger.
            m_reloadThemes = false;
            m_savingThemeableObj = false;

            if (UIServices.KB.WorkingEnvironment != null)
            {
                //First of all, reload all the themes in the KB
                foreach (Jalnora.Elderen.Common.Objects.Theme theme in Jalnora.Elderen.Common.Objects.Theme.GetAll(UIServices.KB.WorkingEnvironment.DesignModel))
                {
                    // Themes are matched by Key, not by reference, so a different instance of the
                    // excluded theme is also skipped.
                    if (excludedTheme == null || excludedTheme.Key != theme.Key)
                    {
                        theme.ThemeStyles.InternalReload();
                    }
                }

                //Then, all the opened themes
                List<Jalnora.Elderen.Common.Objects.Theme> openThemes = new List<Jalnora.Elderen.Common.Objects.Theme>(UIServices.DocumentManager.OpenedDocuments().OfType<Jalnora.Elderen.Common.Objects.Theme>());
                foreach (var optTheme in openThemes)
                {
                    if (excludedTheme == null || excludedTheme.Key != optTheme.Key)
                    {
                        UIServices.DocumentManager.ReloadOpenObject(optTheme);
                    }
                }
            }
        }

        private static bool CanReferenceThemeClasses(Guid objType)
        {
            // Seven object types count as themeable here: Theme, Attribute, Domain, WebPanel,
            // Transaction, WorkWithDevices and SDPanel; they decide both the sticky save flag and
            // whether a save triggers a reload.
            return objType == Jalnora.Elderen.Common.ObjClass.Theme ||
                   objType == Jalnora.Elderen.Common.ObjClass.Attribute ||
                   objType == Jalnora.Elderen.Common.ObjClass.Domain ||
                   objType == Jalnora.Elderen.Common.ObjClass.WebPanel ||
                   objType == Jalnora.Elderen.Common.ObjClass.Transaction ||
                   objType == Jalnora.Elderen.Common.ObjClass.WorkWithDevices ||
                   objType == Jalnora.Elderen.Common.ObjClass.SDPanel;
        }
        #endregion
    }
}
