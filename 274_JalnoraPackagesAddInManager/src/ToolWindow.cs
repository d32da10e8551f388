/*
 * Hosts the add-in manager's current WPF view inside a Windows Forms tool window, using an
 * ElementHost placed in a white, auto-scrolling panel. The host is created lazily on first access
 * and sized from the window minus fixed margins, clamped to minimum and maximum bounds. The view
 * is attached either through AttachWpfControl or during painting whenever the host is empty.
 * DetachWpfControl removes the view and unhooks its size handler. Sizes flow both ways: window
 * resizes push the window size onto the view, and view size changes push the view's actual size
 * onto the host and panel, with a flag stopping each from re-triggering the other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;
using Jalnora.Common.Configuration;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.AddInManager.Helpers;
using Jalnora.AddInManager.Core.GUI;
using Jalnora.Architecture.UI.Framework;
using Jalnora.PackagesInVSI;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Packages.AddInManager
{
    [Guid("CE08894A-41A8-45AA-AD1F-976E9FC6181E")]
    public class ToolWindow : AbstractToolWindow
    {
        /// <summary>
        /// Margins are subtracted from the window size only when the host is first created.
        /// </summary>
        public static int VerticalMargin = 27;
        public static int HorizontalMargin = 7;
        /// <summary>
        /// Clamp bounds for the initial host size; a window of 800x700 gives 793x673, which clamps
        /// to 900x673.
        /// </summary>
        public static int MinWidth = 900;
        public static int MaxWidth = int.MaxValue;
        public static int MinHeight = 640;
        public static int MaxHeight = 680;

        /// <summary>
        /// Re-entrancy guard that is false only while ResizeControls runs, so the resize events its
        /// own assignments raise are ignored.
        /// </summary>
        private bool _MustCallResizeControl;

        private System.Windows.Forms.Integration.ElementHost _WPFHost;
        /// <summary>
        /// A non-null value means the view's SizeChanged already has this handler, which keeps the
        /// subscription single and lets detach remove it.
        /// </summary>
        private System.Windows.SizeChangedEventHandler CurrentView_SizeChangedEventHandler = null;

        /// <summary>
        /// Taken from the Guid attribute on the class.
        /// </summary>
        public static Guid guid = typeof(ToolWindow).GUID;

        public ToolWindow()
            : base()
        {
            InitializeComponent();
            _MustCallResizeControl = true;
        }

        public override System.Drawing.Icon Icon
        {
            get
            {
                return Resources.Images.AddinsManager;
            }
        }

        internal void DetachWpfControl()
        {
            // Reading WPFHost creates and adds the host if it does not exist yet.
            if (WPFHost.Child != null)
            {
                if (CurrentView_SizeChangedEventHandler != null)
                {
                    GUIManager.Manager.CurrentView.SizeChanged -= CurrentView_SizeChangedEventHandler;
                    CurrentView_SizeChangedEventHandler = null;
                }
                WPFHost.Child = null;
            }
        }

        internal void Show(Menu page)
        {
            GUIManager.Manager.ShowPage(page);
        }

        internal void AttachWpfControl()
        {
            System.Windows.Controls.UserControl wpfToShow = null;
            try
            {
                wpfToShow = GUIManager.Manager.CurrentView;

                // Subscribes only once, even if attach is called repeatedly.
                if (CurrentView_SizeChangedEventHandler == null)
                {
                    CurrentView_SizeChangedEventHandler = new System.Windows.SizeChangedEventHandler(CurrentView_SizeChanged);
                    GUIManager.Manager.CurrentView.SizeChanged += CurrentView_SizeChangedEventHandler;
                }

                WPFHost.Child = wpfToShow;
            }
            catch (Exception e)
            {
                // Failures are logged and shown to the user rather than thrown to the caller.
                Logger.LoggerInstance.LogException(e, "Jalnora.Packages.AddInManager.ToolWindow.AttachWpfControl()");
                StandardMessageBox.Error(e, false);
            }
        }

        private void CurrentView_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            if (_MustCallResizeControl)
            {
                // The view changed size, so the host and panel follow the view's actual size.
                ResizeControls(true, false);
            }
        }

        private void ToolWindow_Resize(object sender, EventArgs e)
        {
            if (_MustCallResizeControl)
            {
                // The window changed size, so the window's size is pushed onto the view.
                ResizeControls(false, true);
            }
        }

        private void ToolWindow_Paint(object sender, PaintEventArgs e)
        {
            if (WPFHost.Child == null)
            {
                // Detaches the view from the modal-mode host before reparenting it here, since a
                // WPF element can have only one parent.
                ExtensionDefinition.DetachWpfControl(AddinManagerMode.Modal);

                if (CurrentView_SizeChangedEventHandler == null)
                {
                    CurrentView_SizeChangedEventHandler = new System.Windows.SizeChangedEventHandler(CurrentView_SizeChanged);
                    GUIManager.Manager.CurrentView.SizeChanged += CurrentView_SizeChangedEventHandler;
                }

                WPFHost.Child = GUIManager.Manager.CurrentView;
            }
        }

        private void ResizeControls(bool resizeThisSize, bool resizeCurrentViewSize)
        {
            if (!resizeThisSize && !resizeCurrentViewSize)
            {
                return;
            }

            // Cleared first so the size assignments below do not re-enter through the event
            // handlers.
            _MustCallResizeControl = false;

            if (resizeCurrentViewSize)
            {
                int width = this.Width;
                int height = this.Height;
                GUIManager.Manager.CurrentView.Width = width;
                GUIManager.Manager.CurrentView.Height = height;
            }

            if (resizeThisSize)
            {
                // ActualWidth and ActualHeight are doubles and are truncated to whole pixels.
                int width = (int)GUIManager.Manager.CurrentView.ActualWidth;
                int height = (int)GUIManager.Manager.CurrentView.ActualHeight;
                this.WPFHost.Size = new Size(width, height);
                this.PanelContainer.Size = new Size(width, height);
            }

            _MustCallResizeControl = true;
        }

        private System.Windows.Forms.Integration.ElementHost WPFHost
        {
            get
            {
                if (_WPFHost == null)
                {
                    _WPFHost = new System.Windows.Forms.Integration.ElementHost();

                    int width = this.Width - HorizontalMargin;
                    int height = this.Height - VerticalMargin;

                    // Clamps each dimension into its Min..Max range; for example, a height of 700
                    // becomes 680.
                    int currentWidth = Math.Min(Math.Max(MinWidth, width), MaxWidth);
                    int currentHeight = Math.Min(Math.Max(MinHeight, height), MaxHeight);

                    _WPFHost.Size = new Size(currentWidth, currentHeight);
                    _WPFHost.Location = new Point(0, 0);
                    // The host lives inside PanelContainer, so views larger than the panel scroll.
                    this.PanelContainer.Controls.Add(_WPFHost);
                }

                return _WPFHost;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        private IContainer components;
        private Panel panel1;
        private Panel PanelContainer;

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.PanelContainer = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(82, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(8, 8);
            this.panel1.TabIndex = 1;
            // 
            // PanelContainer
            // 
            this.PanelContainer.AutoScroll = true;
            this.PanelContainer.BackColor = System.Drawing.Color.White;
            this.PanelContainer.Location = new System.Drawing.Point(0, 0);
            this.PanelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.PanelContainer.Name = "PanelContainer";
            this.PanelContainer.Size = new System.Drawing.Size(900, 680);
            this.PanelContainer.TabIndex = 2;
            // 
            // ToolWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(899, 680);
            this.Controls.Add(this.PanelContainer);
            this.Controls.Add(this.panel1);
            this.Name = "ToolWindow";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ToolWindow_Paint);
            this.Resize += new System.EventHandler(this.ToolWindow_Resize);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Selects which host ExtensionDefinition.DetachWpfControl acts on; the paint handler passes
    /// Modal.
    /// </summary>
    enum AddinManagerMode
    {
        ToolWindow = 1,
        Modal = 2
    }
}
