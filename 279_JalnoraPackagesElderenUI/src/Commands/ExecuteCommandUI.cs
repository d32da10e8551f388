/*
 * Executes an object through the base execute command. With no object key it brings up the
 * launchpad tool window instead, either by focusing an existing one or by creating and docking a
 * new one.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
namespace Jalnora.Packages.Elderen.UI.Commands
{
	internal class ExecuteCommandUI : ExecuteCommand
	{
		private static readonly Guid LaunchpadWindow = new Guid("e3dbd69b-992a-4806-b763-9d7673446791");

		public ExecuteCommandUI(KBModel model, EntityKey objKey, string executeParams)
			: base(model, objKey, executeParams)
		{
		}

		public override bool Do()
		{
			if (EntityKey.IsNullOrEmpty(m_ObjKey))
			{
				// Because of the short-circuit, a new window is created only when focusing returns
				// false.
				return UIServices.ToolWindows.FocusToolWindow(LaunchpadWindow) || CreateLaunchpad();
			}
			return base.Do();
		}

		private bool CreateLaunchpad()
		{
			// Creating the tool window has to happen on the UI thread, so a call from another
			// thread re-enters this method there and returns its result.
			if (UIServices.Environment.InvokeRequired)
			{
				return UIServices.Environment.Invoke<bool>(new Func<bool>(CreateLaunchpad));
			}
			IToolWindow toolWindow = UIServices.ToolWindows.CreateToolWindow(LaunchpadWindow);
			UIServices.ToolWindows.AddMdiToolWindow(toolWindow, true);
			return UIServices.ToolWindows.FocusToolWindow(LaunchpadWindow);
		}
	}
}
