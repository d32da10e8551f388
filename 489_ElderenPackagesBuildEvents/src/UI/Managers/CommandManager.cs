/*
 * Registers the one command that opens the build events dialog; the command is hidden when no
 * knowledge base is open.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Elderen.Packages.BuildEvents.UI.Dialogs;

namespace Elderen.Packages.BuildEvents.UI.Managers
{
	internal class CommandManager : CommandDelegator
	{
		public CommandManager()
		{
			AddCommand(CommandKeys.BuildEventsUI.BuildEventsDialog, HandleBuildEvents, QueryBuildEvents);
		}


		private static bool QueryBuildEvents(CommandData cmdData, ref CommandStatus status)
		{
			// The command is made invisible, not disabled, when no KB is current.
			if (UIServices.KB.CurrentKB == null)
				status.State = CommandState.Invisible;
			else
				status.State = CommandState.Enabled;

			return true;
		}
		/// <summary>
		/// Focuses the dialog if one is already open; otherwise it creates one and adds it as an
		/// MDI tool window. The wait cursor is restored even if this throws.
		/// </summary>
		private static bool HandleBuildEvents(CommandData data)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{

				if (!UIServices.ToolWindows.FocusToolWindow(typeof(BuildEventsDialog).GUID))
				{
					IToolWindow thiz = new BuildEventsDialog();
					UIServices.ToolWindows.AddMdiToolWindow(thiz);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			return true;
		}
	}
}
