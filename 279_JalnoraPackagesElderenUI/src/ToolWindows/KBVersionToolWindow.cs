/*
 * Renders thumbnails for image objects and hosts a dockable window that shows knowledge-base
 * versions. The thumbnail provider picks the image item that fits an associated object and turns
 * it into a standalone bitmap. The window creates its versions control only when first needed,
 * docks it to fill, and removes and disposes it on close. Commands go to that control before the
 * base window. Each version and knowledge-base event handler moves onto the UI thread before it
 * touches the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;

using Jalnora.Common.Helpers.Structures;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;

using Jalnora.FrameworkDE;

using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Packages.Elderen.UI.Wizards;
using Jalnora.Elderen.Common.Objects;
using Image = System.Drawing.Image;
using Jalnora.Common;


namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
    public class ImageThumbnailProvider: IThumbnailProvider
    {
        /// <summary>
        /// The context is read as the associated object, and the cast yields null when the context
        /// is not a KBObject. Null is returned when the image has no descriptor for that object.
        /// Otherwise the item's image is encoded as PNG into memory, and a new Bitmap is built from
        /// that stream. The result therefore does not depend on the wrapper, which is disposed when
        /// the using block ends.
        /// </summary>
        public Image GetThumbnail(KBObject obj, object context)
        {
            KBObject AssociatedObject = context as KBObject;
            // This is a hard cast, so passing anything other than this image type throws
            // InvalidCastException.
            Jalnora.Elderen.Common.Objects.Image Image = (Jalnora.Elderen.Common.Objects.Image)obj;
            ImageItemDescriptor Descriptor = Image.GetDescriptorImageFor(AssociatedObject);

            if (Descriptor != null)
            {
                ImageItem Item = Image.GetItem(Descriptor);
                using (ImageWrapper Wrapper = Item.Image.GetImage())
                {
                    // The stream is not disposed, because a Bitmap created from a stream keeps
                    // reading from it for the Bitmap's lifetime.
                    MemoryStream stream = new MemoryStream();
                    Wrapper.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    return new Bitmap(stream);
                }                
            }
            return null;
        }

        /// <summary>
        /// The same id, 1, is returned whatever the context.
        /// </summary>
        public int GetThumbnailIdFor(object context)
        {
            return 1;
        }

        public bool PersistThumbnails
        {
            get { return false; }
        }
    }

    [Guid("27DC9025-92A0-45b4-90DA-37BA4F32211A")]
    public class KBVersionToolWindow : AbstractToolWindow,           
        IKBViewer
    {
        private KBVersionsControl m_Control;
        private System.ComponentModel.IContainer components;

        #region Ctor
        public KBVersionToolWindow() : base()
        {
            this.InitializeComponent();
            Name = Strings.KnowledgeBaseVersions;
        }
        #endregion

        #region Command methods (dispatcher overrided)
        /// <summary>
        /// The versions control gets the first chance at each command. The base window sees the
        /// command only when the control is absent or declines it. Before the control exists, the
        /// base window handles every command.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (m_Control != null && m_Control.QueryState(cmdKey, commandData, ref status))
                return true;
            return base.QueryState(cmdKey, commandData, ref status);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (m_Control != null && m_Control.Exec(cmdKey, commandData))
                return true;
            return base.Exec(cmdKey, commandData);
        }
        #endregion
        /// <summary>
        /// After the base reset, the window closes itself through the tool-window service, using
        /// its own Id.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            UIServices.ToolWindows.CloseToolWindow(Id);
        }
        /// <summary>
        /// The control is removed, disposed and set to null. A later access to VersionControl then
        /// builds a fresh one instead of reusing a disposed control.
        /// </summary>
        public override void OnClose()
        {
            base.OnClose();

            if (m_Control != null)
            {
                Controls.Remove(m_Control);
                m_Control.Dispose();
                m_Control = null;
            }
        }

        public void UpdateDiagram()
        {
            VersionControl?.UpdateDiagram();        
        }

        public void UpdateActiveVersion()
        {
            VersionControl?.UpdateActiveVersion();
        }

        #region Private methods

        /// <summary>
        /// The control is created lazily on first access. Layout is suspended while it is added and
        /// docked to fill, then resumed with an immediate layout pass.
        /// </summary>
        private KBVersionsControl VersionControl
        {
            get
            {
                if (m_Control == null)
                {
                    m_Control = new KBVersionsControl();
                    m_Control.SuspendLayout();
                    Controls.Add(m_Control);
                    m_Control.Dock = DockStyle.Fill;
                    m_Control.ResumeLayout(true);
                }
                return m_Control;
            }
        }

        #endregion

        public override Icon Icon
        {
            get { return Jalnora.Elderen.UI.Resources.Images.KBVersions; }
        }

        #region Events subscription
        [EventSubscription("event://KnowledgeBase/AfterCreateKBVersion")]
        public void OnAfterCreateKBVersion(object sender, KBVersionEventArgs args)
        {
            // A call from a background thread queues the same handler with the same arguments on
            // the UI thread and returns. In the queued call InvokeRequired is false, so the work
            // runs there.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, KBVersionEventArgs>(new Action<object, KBVersionEventArgs>(OnAfterCreateKBVersion), sender, args);
                return;
            }

            // This only notifies a control that already exists and never creates one.
            if (m_Control != null)
                m_Control.OnKBVersionCreated(args.KBVersion);
        }


        [EventSubscription("event://KnowledgeBase/AfterSetActiveVersion")]
        public void OnAfterSetActiveVersion(object sender, KBVersionEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                // When the event carries no model, the update runs synchronously, and the raising
                // thread waits for it. Otherwise the update is queued and the raising thread
                // continues.
                if (args.Model == null)
                    UIServices.Environment.Invoke(new Action(UpdateActiveVersion));
                else
                    UIServices.Environment.BeginInvoke(new Action(UpdateActiveVersion));
                return;
            }
            UpdateActiveVersion();
        }

        [EventSubscription("event://KnowledgeBase/AfterRemoveKBVersion")]
        public void OnAfterRemoveKBVersion(object sender, KBVersionEventArgs args)
        {            
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, KBVersionEventArgs>(new Action<object, KBVersionEventArgs>(OnAfterRemoveKBVersion), sender, args);
                return;
            }

            if (m_Control != null)
                m_Control.OnKBVersionRemoved(args.KBVersion);
        }


        [EventSubscription("event://KnowledgeBase/AfterSaveKBVersion")]
        public void OnAfterSaveKBVersion(object sender, KBVersionEventArgs args)
        {            
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, KBVersionEventArgs>(new Action<object, KBVersionEventArgs>(OnAfterSaveKBVersion), sender, args);
                return;
            }
            if (m_Control != null)
                m_Control.OnAfterSaveKBVersion(args.KBVersion);
        }

        
        /// <summary>
        /// UpdateDiagram goes through VersionControl, so opening a knowledge base creates the
        /// control if it is not there yet.
        /// </summary>
        protected override void OnAfterOpenKB(KnowledgeBase kb)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(UpdateDiagram));
                return;
            }

            UpdateDiagram();
        }

        [EventSubscription("event://UI/VersionsChanged")]
        public void AfterVersionsChanged(object sender, KBEventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke(new Action(UpdateDiagram));
                return;
            }                            
            UpdateDiagram();
        }

        /// <summary>
        /// There is no InvokeRequired check, so this must be called on the UI thread. It refreshes
        /// only a control that already exists.
        /// </summary>
        public void AfterSaveKBProperties(KnowledgeBase kb)
        {
            if (m_Control != null)
                m_Control.UpdateDiagram();
        }

        #endregion

        #region IDispose
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The hosted control is a child in
            // Controls, and the base Control disposal disposes children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KBVersionToolWindow
            // 
            this.Name = "KBVersionToolWindow";
            this.ResumeLayout(false);

        }


        #endregion
    }
}
