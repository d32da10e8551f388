using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Tells of a tool window added to or removed from the main window.
	/// </summary>
	public delegate void ToolWindowEventHandler(IToolWindow toolWindow);
}
