/*
 * Hosts a web control that fills the tool window. It also handles the wiki Back and Forward
 * commands by moving through the browser history. Open navigates it to a given address, and the
 * window is hidden from the View menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Wizard;
using Jalnora.Core.UI;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.WebUtils;
using Jalnora.UI.Services.Specifier.Common;
using SmartPropertyGrid;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	[ComVisible(true)]
	[Guid("2C33D657-27CB-4a70-83EA-C9AC4BFEDD85")]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class MyGxToolWindow : AbstractToolWindow
    {
        public MyGxToolWindow()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.gxWebControl = new GxWebControl();
            base.SuspendLayout();
            this.gxWebControl.Dock = DockStyle.Fill;
            this.gxWebControl.Location = new System.Drawing.Point(0, 0);
            this.gxWebControl.Name = "gxWebControl";
            this.gxWebControl.Size = new System.Drawing.Size(602, 506);
            this.gxWebControl.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gxWebControl);
            base.Name = "MyGxToolWindow";
            base.Size = new System.Drawing.Size(602, 506);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Back and Forward are handled here and return true; other commands go to the base tool
        /// window.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == CommandKeys.Wiki.Back)
            {
                this.gxWebControl.GoBack();
                return true;
            }
            if (cmdKey == CommandKeys.Wiki.Forward)
            {
                this.gxWebControl.GoForward();
                return true;
            }
            return base.Exec(cmdKey, commandData);
        }

        /// <summary>
        /// Back and Forward are enabled only while the browser has history in that direction.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Wiki.Back)
            {
                status.Enable(this.gxWebControl.CanGoBack());
                return true;
            }
            if (cmdKey == CommandKeys.Wiki.Forward)
            {
                status.Enable(this.gxWebControl.CanGoForward());
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref status);
        }

        public override System.Drawing.Icon Icon => Jalnora.Elderen.UI.Resources.Images.Application;
        /// <summary>
        /// Not listed in the View menu, so it is shown only through code that calls Open.
        /// </summary>
        public override bool ShowInViewMenu => false;

        public void Open(string url)
        {
            this.gxWebControl.Navigate(url);
        }

        private GxWebControl gxWebControl;
    }
}
