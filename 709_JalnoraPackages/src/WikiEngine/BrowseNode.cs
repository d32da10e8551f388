/*
 * Provides a documentation tree node whose default action, and the core open-object and
 * open-selected-object commands, show the wiki through WikiManager.Instance.
 */
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Wiki.UI.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Packages.WikiEngine.Resources;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.WikiEngine
{
	public class BrowseNode : VirtualNode
	{
		public BrowseNode()
			: base(Strings.MainDocument, Images.Documentation, Images.Documentation, false)
		{ }

		public override void DoDefaultAction()
		{
			WikiManager.Instance.Show();
		}

		/// <summary>
		/// Reports only the two open commands as enabled; returning false marks any other key as
		/// not handled here.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			if (cmdKey == CommandKeys.Core.OpenObject || cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				state.State = CommandState.Enabled;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Runs the default action for the same two commands that QueryState enables.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.OpenObject || cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				DoDefaultAction();
				return true;
			}
			return false;
		}
	}
}
