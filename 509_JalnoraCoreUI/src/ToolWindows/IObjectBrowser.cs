/*
 * Declares an internal contract with a write-only UseWaitCursor property and an UpdateControl
 * method that takes an ObjectBrowserHelperResult.
 */
using System;
namespace Jalnora.Core.UI.ToolWindows
{
	interface IObjectBrowser
	{
		Boolean UseWaitCursor { set; }
		void UpdateControl(ObjectBrowserHelperResult result);
	}
}
