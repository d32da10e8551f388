/*
 * Declares a tool window identified by a Guid that wraps a WinForms control together with its
 * icon, bitmap, shortcut and view-menu flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IToolWindow
	{
		Guid Id {get;}
		Control Control {get;}
		string ToolName {get; set;}
		Icon Icon {get;}
		Bitmap Bitmap {get;}
		Shortcut Shortcut {get;}
		void OnToolWindowTabClicked();
		void Reset();
		bool ShowInViewMenu {get;}
	}
}
