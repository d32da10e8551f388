using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// Navigator docks the tool window in the navigator, not along an edge; the Attached ones dock
    /// it on that edge of the main window rather than in a sidebar, and Mdi opens it among the documents.
    /// </summary>
    public enum ToolWindowDockLocation
    {
        Left, Right, Top, Bottom, Float, Navigator, AttachedLeft, AttachedRight, AttachedBottom, Mdi, Default
    }
    /// <summary>
    /// Tool windows are managed by Guid once they have been added.
    /// </summary>
    public interface IToolWindowsService : IGxService
    {
	IToolWindow CreateToolWindow(Guid toolWindowId);
	/// <summary>
	/// Use TryGet for windows that may not be created yet.
	/// </summary>
	bool TryGet(Guid toolWindowId, out IToolWindow window);
	bool ShowToolWindow(Guid toolWindowId);
	bool SelectToolWindow(Guid toolWindowId);
	bool FocusToolWindow(Guid toolWindowId);
	/// <summary>
	/// pin chooses between pinning and unpinning.
	/// </summary>
	bool PinToolWindow(Guid toolWindowId, bool pin);
	bool HighlightToolWindow(Guid toolWindowId);
	bool CloseToolWindow(Guid toolWindowId);
    /// <summary>
    /// The overloads without location or visible leave those choices to the implementation.
    /// </summary>
    void AddToolWindow(IToolWindow toolWindow);
    void AddToolWindow(IToolWindow toolWindow, ToolWindowDockLocation location);
    void AddToolWindow(IToolWindow toolWindow, ToolWindowDockLocation location, bool visible);
    /// <summary>
    /// Adds the tool window as a document (MDI) window instead of docking it.
    /// </summary>
    void AddMdiToolWindow(IToolWindow toolWindow);
    void AddMdiToolWindow(IToolWindow toolWindow, bool visible);
    IEnumerable<IToolWindow> ToolWindows { get; }
	/// <summary>
	/// Resets every tool window.
	/// </summary>
	void ResetAll();
	bool IsActiveToolWindow(Guid toolWindowId);
	/// <summary>
	/// Saves the documents that tool windows hold; false when one of them could not be saved.
	/// </summary>
	bool SaveDocumentToolWindow();
    }
}
