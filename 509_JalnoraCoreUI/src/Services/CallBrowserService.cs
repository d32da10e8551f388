/*
 * Opens a call-browser tool window for a knowledge-base object. Each call creates a fresh window,
 * adds it as an MDI tool window, assigns the object, and then focuses the window by its Id.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Core.UI.ToolWindows;

namespace Jalnora.Core.UI.Services
{
	public class CallBrowserService : AbstractService, ICallBrowserService
	{
		public void ShowObjectReferences(KBObject obj)
		{
			CallBrowserToolWindow cb = new CallBrowserToolWindow();
			UIServices.ToolWindows.AddMdiToolWindow(cb, true);
			cb.Object = obj;
			UIServices.ToolWindows.FocusToolWindow(cb.Id);
		}
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SCallBrowserService;
			}
		}
	}
}
