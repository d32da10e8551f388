/*
 * Hosts a design surface inside a UserControl by docking the surface's view to fill it. It exposes
 * the surface, its designer host, its menu command service and its root control to callers.
 * ExecuteCommand maps a few text commands onto the standard clipboard commands and the surface's
 * undo engine. The surface should already be loading when this control is built, because its view
 * is attached in the constructor.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Design;
using Jalnora.Elderen.Common.Parts.Form;

namespace Jalnora.WinEditor.DesignerControl
{
    public class HostControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private HostSurface m_Surface;
        private FormType m_FormType;

        public HostControl(HostSurface hostSurface, FormType formType)
        {
            this.m_FormType = formType;
            this.InitializeComponent();
            this.InitializeHost(hostSurface);
        }

        public FormType FormType
        {
            get { return this.m_FormType; }
        }

        /// <summary>
        /// Services and HostSurface return the same surface object; callers use it to reach
        /// designer options.
        /// </summary>
        public HostSurface Services
        {
            get { return this.m_Surface; }
        }

        /// <summary>
        /// Yields null when the root component is not a Control.
        /// </summary>
        public Control RootControl
        {
            get
            {
                return this.DesignerHost.RootComponent as Control;
            }
        }

        /// <summary>
        /// The service is looked up on every call and is null when the surface offers none.
        /// </summary>
        public IDesignerHost DesignerHost
        {
            get
            {
                return this.m_Surface.GetService(typeof(IDesignerHost)) as IDesignerHost;
            }
        }

        public IMenuCommandService MenuService
        {
            get
            {
                return this.m_Surface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Name = "HostControl";
            this.Size = new System.Drawing.Size(268, 224);
        }
 
        /// <summary>
        /// Initialize designer host.  Called once after the host object is created.
        /// We put this logic here because we may need to replace the HostSurface
        /// after creating the HostControl.
        /// </summary>
        /// <param name="hostSurface"></param>
        internal void InitializeHost(HostSurface hostSurface)
        {
            try
            {
                // With a null surface nothing is attached and m_Surface keeps its earlier value.
                if (hostSurface == null)
                    return ;

                m_Surface = hostSurface;

                // The view is parented to this control and docked to fill it, so it resizes with
                // the host.
                Control rootView = m_Surface.View as Control;

                // Add the designer view to the designer surface panel.  It fills the designer surface's content area.
                rootView.Parent = this;
                rootView.Dock = DockStyle.Fill;

                //The actual control created within the root designer component 
                //is already added to the surface during load.
                rootView.Visible = true;

            }
            catch (Exception ex)
            {
                // Any exception while attaching the view is written to Trace and swallowed, so
                // construction still completes even if the view was not shown.
                Trace.WriteLine(ex.ToString());
            }
        }

        public HostSurface HostSurface
        {
            get
            {
                return this.m_Surface;
            }
        }

        /// <summary>
        /// Comparisons ignore case and unknown commands do nothing. Undo and redo sit inside the
        /// same check, so they are skipped too when the surface has no menu command service.
        /// </summary>
        public void ExecuteCommand(string command)
        {
            IMenuCommandService menuService = m_Surface.GetService(typeof(IMenuCommandService)) as IMenuCommandService;

            if (menuService != null)
            {
                // Cut, paste and copy go through GlobalInvoke on the standard command IDs, while
                // undo and redo call the surface's undo engine directly.
                if (string.Compare("cut", command, true) == 0)
                    menuService.GlobalInvoke(StandardCommands.Cut);

                if (string.Compare("paste", command, true) == 0)
                    menuService.GlobalInvoke(StandardCommands.Paste);

                if (string.Compare("copy", command, true) == 0)
                    menuService.GlobalInvoke(StandardCommands.Copy);

                if (string.Compare("undo", command, true) == 0)
                    m_Surface.Undo();

                if (string.Compare("redo", command, true) == 0)
                    m_Surface.Redo();
            }
        }
    }
}
