using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Windows.Forms.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Base class of the product's main window: an MDI container with the toolbars and menus, and
	/// the tool windows docked at its sides or shown as MDI children. The program's main window
	/// derives from it, dispatches the commands and sets itself as Environment.
	/// </summary>
	public abstract class MdiMainWindow : Form
	{
		/// <summary>
		/// Where a tool window is placed: docked at a side, in the left side bar, or as an MDI child.
		/// </summary>
		public enum ToolDockedLocation
		{
			Left,
			Right,
			Top,
			Bottom,
			LeftSidebar,
			Mdi
		}

		private readonly ToolBarManager m_ToolBarManager;
		private readonly MenuManager m_Menu;
		private readonly Dictionary<Guid, IToolWindow> m_ToolWindows = new Dictionary<Guid, IToolWindow>();
		private readonly Dictionary<Guid, Control> m_ToolWindowHosts = new Dictionary<Guid, Control>();

		/// <summary>
		/// Shows the MDI children as tabs.
		/// </summary>
		protected TabbedMdiManager tabbedMdiManager;

		/// <summary>
		/// Holds the docked tool windows' panes.
		/// </summary>
		protected DockManager dockManager;

		private readonly GxStatusBar m_StatusBar;

		protected MdiMainWindow()
		{
			IsMdiContainer = true;
			m_ToolBarManager = new ToolBarManager();
			m_Menu = new MenuManager(m_ToolBarManager);
			tabbedMdiManager = new TabbedMdiManager();
			tabbedMdiManager.MdiParent = this;
			dockManager = new DockManager();
			dockManager.HostControl = this;
			m_StatusBar = new GxStatusBar();
			m_StatusBar.Dock = DockStyle.Bottom;
			Controls.Add(m_StatusBar);
		}

		public GxStatusBar StatusBar
		{
			get { return m_StatusBar; }
		}

		/// <summary>
		/// The dialog shown now by ShowModalDialog, or null.
		/// </summary>
		protected Control CurrentModalControl { get; private set; }

		/// <summary>
		/// The control dropped down now by DropDownControl, or null.
		/// </summary>
		protected Control CurrentDropDownControl { get; private set; }

		/// <summary>
		/// The file the window's layout is kept in between sessions; none when empty.
		/// </summary>
		protected virtual string WorkspaceFileName
		{
			get { return null; }
		}

		/// <summary>
		/// Reads what the derived window added to the workspace file.
		/// </summary>
		protected virtual void LoadExtraInfo(XmlNode xmlNode)
		{
		}

		/// <summary>
		/// Writes what the derived window keeps in the workspace file.
		/// </summary>
		protected virtual void WriteExtraInfo(XmlTextWriter writer)
		{
		}

		/// <summary>
		/// Called while the window closes; setting e.Cancel keeps it open.
		/// </summary>
		protected virtual void OnClose(CancelEventArgs e)
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			string file = WorkspaceFileName;
			if (!string.IsNullOrEmpty(file) && File.Exists(file))
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(file);
				LoadExtraInfo(doc.DocumentElement);
			}
			base.OnLoad(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			OnClose(e);
			string file = WorkspaceFileName;
			if (!e.Cancel && !string.IsNullOrEmpty(file))
			{
				using (XmlTextWriter writer = new XmlTextWriter(file, System.Text.Encoding.UTF8))
				{
					writer.WriteStartElement("Workspace");
					WriteExtraInfo(writer);
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Shows a further status bar at the bottom of the window.
		/// </summary>
		public void AddStatusBar(IStatusBar statusBar)
		{
			Control control = statusBar as Control;
			if (control != null)
			{
				control.Dock = DockStyle.Bottom;
				Controls.Add(control);
			}
		}

		/// <summary>
		/// Shows the window as an MDI child; toForeground brings it to the front.
		/// </summary>
		public void AddWindow(MdiChildWindow window, bool toForeground)
		{
			window.MdiParent = this;
			window.Show();
			if (toForeground)
				window.Activate();
		}

		public void AddMdiToolWindow(IToolWindow toolWindow)
		{
			AddMdiToolWindow(toolWindow, true);
		}

		public void AddMdiToolWindow(IToolWindow toolWindow, bool visible)
		{
			AddToolWindow(toolWindow, ToolDockedLocation.Mdi, visible);
		}

		public void CloseCurrentTab()
		{
			if (ActiveMdiChild != null)
				ActiveMdiChild.Close();
		}

		public bool ShowToolWindow(Guid toolWindowId, bool focus)
		{
			return ShowToolWindow(toolWindowId, focus, CommandData.Empty);
		}

		/// <summary>
		/// Shows an added tool window (and gives it the focus when asked); false when it was never added.
		/// </summary>
		public bool ShowToolWindow(Guid toolWindowId, bool focus, CommandData data)
		{
			Control host;
			if (!m_ToolWindowHosts.TryGetValue(toolWindowId, out host))
				return false;
			host.Show();
			if (focus)
				m_ToolWindows[toolWindowId].Control.Focus();
			return true;
		}

		/// <summary>
		/// A docked tool window pinned stays shown; unpinned it is hidden until shown again.
		/// </summary>
		public bool PinToolWindow(Guid toolWindowId, bool pin)
		{
			Control host;
			if (!m_ToolWindowHosts.TryGetValue(toolWindowId, out host) || host is Form)
				return false;
			host.Visible = pin;
			return true;
		}

		public bool HighlightToolWindow(Guid toolWindowId)
		{
			return ShowToolWindow(toolWindowId, false);
		}

		public bool SelectToolWindow(Guid toolWindowId)
		{
			return ShowToolWindow(toolWindowId, true);
		}

		/// <summary>
		/// Hides an added tool window; false when it was never added.
		/// </summary>
		public bool CloseToolWindow(Guid toolWindowId)
		{
			Control host;
			if (!m_ToolWindowHosts.TryGetValue(toolWindowId, out host))
				return false;
			host.Hide();
			return true;
		}

		public bool IsActiveToolWindow(Guid toolWindowId)
		{
			IToolWindow window;
			return m_ToolWindows.TryGetValue(toolWindowId, out window) && window.Control.ContainsFocus;
		}

		/// <summary>
		/// The program's main window, set by it when it is made.
		/// </summary>
		public static MdiMainWindow Environment { get; set; }

		public event ToolWindowEventHandler ToolWindowAdded;
		public event ToolWindowEventHandler ToolWindowRemoved;

		public ToolBarManager ToolBarManager
		{
			get { return m_ToolBarManager; }
		}

		public MenuManager Menu
		{
			get { return m_Menu; }
		}

		public abstract void DispatchCommand(CommandKey cmdKey, CommandData commandData);

		/// <summary>
		/// Docks the tool window's control at the given place (an MDI child for Mdi) and shows it
		/// when visible is set. A tool window already added is only shown again.
		/// </summary>
		public void AddToolWindow(IToolWindow toolWindow, ToolDockedLocation location, bool visible)
		{
			Control host;
			if (!m_ToolWindowHosts.TryGetValue(toolWindow.Id, out host))
			{
				if (location == ToolDockedLocation.Mdi)
				{
					MdiChildWindow child = new MdiChildWindow(this) { Text = toolWindow.ToolName };
					host = child;
				}
				else
				{
					host = new Panel { Dock = ToDockStyle(location), Width = 250, Height = 200 };
					Controls.Add(host);
				}
				toolWindow.Control.Dock = DockStyle.Fill;
				host.Controls.Add(toolWindow.Control);
				m_ToolWindows.Add(toolWindow.Id, toolWindow);
				m_ToolWindowHosts.Add(toolWindow.Id, host);
				ToolWindowAdded?.Invoke(toolWindow);
			}
			if (visible)
				host.Show();
			else
				host.Hide();
		}

		/// <summary>
		/// Takes the tool window out of the main window; one never added is ignored.
		/// </summary>
		public void RemoveToolWindow(IToolWindow toolWindow)
		{
			Control host;
			if (!m_ToolWindowHosts.TryGetValue(toolWindow.Id, out host))
				return;
			host.Controls.Remove(toolWindow.Control);
			if (host is Form)
				((Form)host).Close();
			else
				Controls.Remove(host);
			host.Dispose();
			m_ToolWindowHosts.Remove(toolWindow.Id);
			m_ToolWindows.Remove(toolWindow.Id);
			ToolWindowRemoved?.Invoke(toolWindow);
		}

		public virtual bool TryGetToolWindow(Guid toolWindowId, out IToolWindow window)
		{
			return m_ToolWindows.TryGetValue(toolWindowId, out window);
		}

		public IEnumerable<IToolWindow> ToolWindows
		{
			get { return m_ToolWindows.Values; }
		}

		/// <summary>
		/// Shows a modal dialog owned by this window, through the handler that shows it.
		/// </summary>
		public DialogResult ShowModalDialog(Form dialog, ShowHandler showHandler)
		{
			CurrentModalControl = dialog;
			try
			{
				return showHandler(this);
			}
			finally
			{
				CurrentModalControl = null;
			}
		}

		/// <summary>
		/// Shows the control dropped down under the property being edited, through the editor service.
		/// </summary>
		public void DropDownControl(Control control, IWindowsFormsEditorService service)
		{
			CurrentDropDownControl = control;
			try
			{
				service.DropDownControl(control);
			}
			finally
			{
				CurrentDropDownControl = null;
			}
		}

		private static DockStyle ToDockStyle(ToolDockedLocation location)
		{
			switch (location)
			{
				case ToolDockedLocation.Right:
					return DockStyle.Right;
				case ToolDockedLocation.Top:
					return DockStyle.Top;
				case ToolDockedLocation.Bottom:
					return DockStyle.Bottom;
				default:
					return DockStyle.Left;
			}
		}
	}
}
