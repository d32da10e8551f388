/*
 * A tool window that holds other tool windows as movable, closable tabs, each keyed by its
 * ToolName. The windows dictionary and the tab collection are kept in step under that key. When
 * the last tab is closed, or when Close is called, the container asks the tool-window service to
 * close it by its own Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.ToolWindows
{
    public class ToolWindowTabControl : AbstractToolWindow
    {
        /// <summary>
        /// A new Guid per instance, so each container closes only itself through CloseToolWindow.
        /// </summary>
        readonly Guid m_Id = Guid.NewGuid();
        IDictionary<string, IToolWindow> windows;
        UltraTabControl tab;

        public ToolWindowTabControl(string title, System.Drawing.Icon icon)
        {
            tab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            tab.CloseButtonLocation = TabCloseButtonLocation.Tab;
            tab.TabCloseButtonVisibility = TabCloseButtonVisibility.Always;
            tab.AllowTabMoving = true;
            tab.ShowTabListButton = DefaultableBoolean.True;
            tab.TabClosed += new TabClosedEventHandler(tab_TabClosed);
            this.ToolName = tab.Name = title;
            tab.Dock = System.Windows.Forms.DockStyle.Fill;
            tab.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            tab.Style = UltraTabControlStyle.VisualStudio;
            windows = new Dictionary<string, IToolWindow>();
            this.Icon = icon;
            this.BackColor = Office2007ColorTable.Colors.TabHeaderAreaBackColor;
            tab.BackColor = Office2007ColorTable.Colors.TabHeaderAreaBackColor;
            tab.TabOrientation = TabOrientation.TopLeft;
            this.Controls.Add(tab);
        }

        void tab_TabClosed(object sender, Infragistics.Win.UltraWinTabControl.TabClosedEventArgs e)
        {
            // The tab's text is the ToolName, because addToolWindow uses it as both the tab key
            // and the caption.
            windows.Remove(e.Tab.Text);
            tab.Tabs.Remove(e.Tab);
            if (windows.Count == 0)
            {
                UIServices.ToolWindows.CloseToolWindow(this.Id);
            }
        }

        public void addToolWindow(IToolWindow toolWindow, System.Drawing.Bitmap icon)
        {
            // A second window with the same ToolName is ignored, which keeps keys unique in both
            // collections.
            if (windows.ContainsKey(toolWindow.ToolName))
                return;
            tab.SuspendLayout();
            var tabs = tab.Tabs.Add(toolWindow.ToolName, toolWindow.ToolName);
            toolWindow.Control.Dock = System.Windows.Forms.DockStyle.Fill;
            tabs.TabPage.Controls.Add(toolWindow.Control);
            tabs.Appearance.Image = icon;
            tab.ResumeLayout(false);
            windows.Add(toolWindow.ToolName, toolWindow);
        }
        public IToolWindow getToolWindow(string name)
        {
            if (!windows.ContainsKey(name))
                return null;
            return windows[name];
        }

        public void selectToolWindow(IToolWindow toolWindow)
        {
            // The tab is found by ToolName, the key given to it in addToolWindow.
            tab.Tabs[toolWindow.ToolName].Selected = true;
        }

        public override Guid Id
        {
            get { return m_Id; }
        }

        public override void Reset()
        {
            this.Close();
        }

        public void Close()
        {
            // Tabs are removed while walking the dictionary, which is only cleared after the loop,
            // so it is never changed during the iteration.
            foreach (var entry in windows.Values)
            {
                tab.Tabs.Remove(tab.Tabs[entry.ToolName]);
            }

            windows.Clear();
            UIServices.ToolWindows.CloseToolWindow(this.Id);
        }
    }
}
