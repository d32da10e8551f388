/*
 * Declares what a main window must offer: a menu, a status bar, MDI child windows, tool windows
 * and command routing. Tool windows are addressed by Guid, and each Guid-based operation returns a
 * bool. DispatchCommand has four overloads, which differ by an optional explicit target and
 * optional command data.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Documents
{
	public interface IMainWindow
	{
		MenuManager Menu { get; }
		GxStatusBar StatusBar { get; }
		void AddStatusBar(IStatusBar statusBar);

		Form ActiveMdiChild { get; }

		void AddWindow(MdiChildWindow window, bool toForeground);
		IEnumerable<MdiChildWindow> Windows { get; }
		IEnumerable<IToolWindow> ToolWindows { get; }
		void CloseCurrentTab();

		/// <summary>
		/// The docked location uses the enum nested in MdiMainWindow, and visible decides whether
		/// the tool window starts shown.
		/// </summary>
		void AddToolWindow(IToolWindow toolWindow, MdiMainWindow.ToolDockedLocation dockedLocation, bool visible);
		void AddMdiToolWindow(IToolWindow toolWindow);
		void AddMdiToolWindow(IToolWindow toolWindow, bool visible);
		bool ShowToolWindow(Guid toolWindowId, bool focus);
		bool ShowToolWindow(Guid toolWindowId, bool focus, CommandData data);
		bool PinToolWindow(Guid toolWindowId, bool pin);
		bool HighlightToolWindow(Guid toolWindowId);
		bool SelectToolWindow(Guid toolWindowId);
		bool CloseToolWindow(Guid toolWindowId);
		bool IsActiveToolWindow(Guid toolWindowId);

		void DispatchCommand(CommandKey cmdKey);
		void DispatchCommand(CommandKey cmdKey, CommandData commandData);
		void DispatchCommand(ICommandTarget target, CommandKey cmdKey);
		void DispatchCommand(ICommandTarget target, CommandKey cmdKey, CommandData commandData);

		void Close();
		string WindowTitle { get; set; }

		object Invoke(Delegate method);
		/// <summary>
		/// Both methods return the window through an out parameter along with a bool result, so
		/// callers should check the bool before using the window.
		/// </summary>
		bool TryGetToolWindow(Guid toolWindowId, out IToolWindow window);
		bool CreateToolWindow(Guid toolWindowId, out IToolWindow window);
	}
}
