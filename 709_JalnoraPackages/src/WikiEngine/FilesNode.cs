/*
 * Defines a model explorer node whose default action asks the wiki manager to show the file list.
 * It handles only the open-object and open-selected-object commands, and both lead to that default
 * action. It returns false for every other command, leaving that command unhandled here.
 */
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Packages.WikiEngine.Resources;
using Jalnora.Wiki.UI.Common;

namespace Jalnora.Packages.WikiEngine
{
	public class FilesNode : VirtualNode
	{
		public FilesNode()
			: base(Strings.Files, Images.Files, Images.Files, false)
		{
		}

		public override void DoDefaultAction()
		{
			WikiManager.Instance.ShowFileList();
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			// Returning true marks the command as handled by this node. For any other key the
			// state is left untouched.
			if ((cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenObject) ||
				(cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject))
			{
				state.State = CommandState.Enabled;
				return true;
			}
			return false;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// This uses the same two keys as QueryState, so every command that QueryState reports
			// as enabled is actually executed here.
			if ((cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenObject) ||
				(cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject))
			{
				DoDefaultAction();
				return true;
			}
			return false;
		}
	}
}
