/*
 * Declares the management of navigator bars, each an IToolWindow addressed by Guid: add, insert,
 * remove, select, query and open in a new window.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// Marked Obsolete, so each use raises a warning at build time.
    /// </summary>
    [Obsolete]
    public interface INavigatorViewService
    {
	void AddBar(IToolWindow toolWindow);
	void InsertBar(IToolWindow toolWindow);
	void RemoveBar(IToolWindow gxToolWindow);
	bool ContainsBar(Guid toolWindowId);
	bool SelectBar(Guid toolWindowId);
	IEnumerable<IToolWindow> ToolWindows { get; }
	bool IsNavigatorDefaultBar(Guid toolWindowId);
    bool OpenInNewWindow(Guid toolWindowId);
    }
}
