/*
 * Keeps a structure editor in step with the knowledge base by calling the abstract Load whenever
 * the current model changes, a model is copied onto the current one, an object of the edited type
 * is saved or deleted, an import finishes, or a remote change arrives. Outside design mode it
 * joins the event broker at construction and joins each opened knowledge base's events. Handlers
 * re-post themselves to the UI thread through the environment's Invoke. An import flag and a pause
 * counter suppress per-object reloads.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Editors;

namespace Jalnora.Aldanix.UI.Editor
{
    //This class handle the basic functionality for the standalone edition
    public abstract class StandaloneEditorControlBase<TKBObject> : StructEditorPlus where TKBObject : KBObject
    {
        /// <summary>
        /// True between BeforeImport and AfterImport; per-object save and delete events are ignored
        /// meanwhile and one reload happens at the end.
        /// </summary>
        bool m_InBatchOperation = false;

        /// <summary>
        /// Nested pause depth: handlers stay paused until every PauseEventHandlers call is matched
        /// by a ResumeEventHandlers call.
        /// </summary>
        int m_EventHandlersPauseCount = 0;

        private IContainer components;

        protected bool EventHandlersPaused
        {
            get
            {
                return (m_EventHandlersPauseCount > 0);
            }
        }

        protected void PauseEventHandlers()
        {
            m_EventHandlersPauseCount++;
        }

        protected void ResumeEventHandlers()
        {
            // Extra resume calls are ignored, so the count never goes below zero.
            if (m_EventHandlersPauseCount > 0)
            {
                m_EventHandlersPauseCount--;
            }
        }

        public StandaloneEditorControlBase()
        {
            InitializeComponent();

            // Just to avoid special code in environment
            // When the client is not in design mode and the subscibe the EventBroker
            if (!LicenseManager.UsageMode.Equals(LicenseUsageMode.Designtime))
            {
                EventsService.Events.Participate(this);
                
                //When the model is open, the OnAfterOpenKB is not invoked
                if (UIServices.KB.CurrentKB != null)
                {
                    this.OnAfterOpenKB(this, new KBEventArgs(UIServices.KB.CurrentKB));
                }

                // Subscribe the CurrentModelChanged
                UIServices.KB.CurrentModelChanged += new ModelEventHandler(KB_CurrentModelChanged);
            }
        }

        /// <summary>
        /// Switches the editor to the newly current model.
        /// </summary>
        private void KB_CurrentModelChanged(KBModel previousModel, KBModel model)
        {
            // KB is closing
            if (model == null)
            {
                this.Clear();
                return;
            }

            Load(model);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCopyModel")]
        public void Architecture_AfterCopyModel(object sender, CopyModelEventArgs args)
        {
            // Only a copy whose destination is the model now shown triggers a reload; copies into
            // other models are ignored.
            if (args.ToModel == UIServices.KB.CurrentModel)
            {
                Load(args.ToModel);
            }
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://UI/AfterOpenKB")]
        public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            // Joins this knowledge base's own event source so its object events reach the handlers
            // below; the constructor calls this directly when a knowledge base is already open.
            e.KB.Events.Participate(this);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        public void OnAfterSaveKBObject(object sender, KBObjectEventArgs kb)
        {
            // Events may arrive on a worker thread; the handler re-invokes itself on the UI thread
            // and returns, so the rest runs only there.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => OnAfterSaveKBObject(sender, kb)));
                return;
            }

            if (m_InBatchOperation || EventHandlersPaused)
            {
                return;
            }

            // Only saves or deletes of objects of the edited type reload, using the model that
            // object belongs to.
            if (kb.KBObject is TKBObject)
            {
                Load(kb.KBObject.Model);
            }
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeImport")]
        public void OnBeforeBatchOperation(object sender, Jalnora.Architecture.Common.Services.KMImportEventArgs args)
        {
            // Set at import start so the many saves made during an import do not each reload the
            // editor.
            m_InBatchOperation = true;
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterImport")]
        public void OnAfterBatchOperation(object sender, Jalnora.Architecture.Common.Services.KMImportEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => OnAfterBatchOperation(sender, args)));
                return;
            }

            m_InBatchOperation = false;
            Load(args.Model);
        }

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
        public virtual void OnRemoteModifiedModel(object sender, EntityHistoryCollectionEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => OnRemoteModifiedModel(sender, args)));
                return;
            }

            // Stops the loop after the first entry that led to a reload, since one Load rebuilds
            // the whole editor.
            bool handled = false;
            foreach (var entityHistory in args.EntitiesHistory)
            {
                // Both argument objects wrap the same version of the entity, fetched by key and
                // version from the event's model.
                KBObjectEventArgs versionArgs = new KBObjectEventArgs(args.Model.Objects.GetVersion(entityHistory.Key, entityHistory.Version));
                KBObjectEventArgs objectArgs = new KBObjectEventArgs(versionArgs.KBObject);
                switch (entityHistory.Operation)
                {
                    case Jalnora.Common.Mode.Insert:
                        // An inserted entity reloads only if it is of the edited type, and it
                        // still passes through the batch and pause checks of OnAfterSaveKBObject;
                        // handled is set even when those checks skip the reload.
                        if (versionArgs.KBObject is TKBObject)
                        {
                            OnAfterSaveKBObject(sender, objectArgs);
                            handled = true;
                        }
                        break;
                    case Jalnora.Common.Mode.Delete:
                        // A deletion reloads whatever the entity's type; other operations are
                        // ignored and the loop moves on.
                        Load(objectArgs.KBObject.Model);
                        handled = true;
                        break;
                }
                if (handled)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the editor's contents from the given model; every handler above funnels into
        /// this.
        /// </summary>
        public abstract void Load(KBModel model);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
