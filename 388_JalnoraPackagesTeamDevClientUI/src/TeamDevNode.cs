/*
 * A model-explorer node for team development, with the same icon whether selected or not, that
 * exposes one KBHelper instance as both its data and its saved data. It offers the TeamDev
 * package's DisconnectKBContext menu, also on frozen versions, and its default action opens the
 * team-dev dialog.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Managers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using System;
using System.Drawing;

namespace Jalnora.Packages.TeamDevClient.UI
{
	internal class TeamDevNode : AbstractNode
	{
		readonly KBHelper m_Helper = new KBHelper();

		public override string Text { get { return Messages.TeamDev; } }

		public override Icon SelectedIcon { get { return Images.TeamDevelopmentIcon; } }

		public override Icon UnselectedIcon { get { return Images.TeamDevelopmentIcon; } }

		public override object Data { get { return m_Helper; } }

		public override ISaveableNodeData DataToSave { get { return m_Helper; } }

		public override bool ShowContextMenuOnFrozenVersions()
		{
			return true;
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.TeamDevClientUI;
			key = "DisconnectKBContext";
			return true;
		}

		public override void DoDefaultAction()
		{
			CommandManager.ShowTeamDevDialog();
		}
	}
}
