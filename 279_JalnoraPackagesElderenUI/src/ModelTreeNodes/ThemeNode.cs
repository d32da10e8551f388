/*
 * Wraps a Theme as a checkable ObjectNode that handles the two new-theme commands itself and
 * passes every other command to ObjectNode. It always offers the "Theme" context menu.
 */
using System;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
	public class ThemeNode : ObjectNode
	{
		public ThemeNode(Theme theme)
			: base(theme, false)
		{
			this.HasCheck = true;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.IxroRen.NewThemeForWeb)
			{
				// Passes the wrapped theme as the command's object, so the new theme is created
				// from this one.
				CommandManager.CreateWebTheme(new CommandData(commandData.Context, commandData.ContextType, Object));
				return true;
			}
			else if (cmdKey == CommandKeys.IxroRen.NewThemeForSD)
			{
				CommandManager.CreateSDTheme(new CommandData(commandData.Context, commandData.ContextType, Object));
				return true;
			}
			return base.Exec(cmdKey, commandData);
		}

		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = UIPackageGuid.IxroRen;
			key = "Theme";
			return true;
		}
	}
}
