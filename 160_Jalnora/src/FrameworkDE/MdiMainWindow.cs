using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;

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

		protected MdiMainWindow()
		{
			IsMdiContainer = true;
			m_ToolBarManager = new ToolBarManager();
			m_Menu = new MenuManager(m_ToolBarManager);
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
			return showHandler(this);
		}

		/// <summary>
		/// Shows the control dropped down under the property being edited, through the editor service.
		/// </summary>
		public void DropDownControl(Control control, IWindowsFormsEditorService service)
		{
			service.DropDownControl(control);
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
