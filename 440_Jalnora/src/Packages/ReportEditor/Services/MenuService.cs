/*
 * Wraps the designer host's original menu command service, taken from the provider at
 * construction. Commands and verbs are passed to that service when it exists; otherwise calls do
 * nothing, return null or false, or return an empty verb list. Context menus ignore the requested
 * menu ID and always open the application's "ReportContextMenu" at the given point.
 */
using System;
using System.ComponentModel.Design;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using System.Drawing;

namespace Jalnora.Packages.ReportEditor.Services
{
	public class MenuService : IMenuCommandService
	{
		private IMenuCommandService originalService;

		private static Guid ReportGuid = new Guid("27a96957-db13-4857-b7ac-e1b558b15655");

		/// <summary>
		/// Starts as CommandKey.Empty, which the ContextMenu getter treats as not yet created.
		/// </summary>
		private static CommandKey contextMenu = CommandKey.Empty;

		public static CommandKey ContextMenu
		{
			get
			{
				if (contextMenu == CommandKey.Empty)
				{
					contextMenu = new CommandKey(ReportGuid, "ReportContextMenu");
				}
				return contextMenu;
			}
		}

		public DesignerVerbCollection Verbs
		{
			get
			{
				if (this.originalService != null)
				{
					return this.originalService.Verbs;
				}
				// With no original service a new empty collection is returned each time, so verbs
				// added to it are not kept.
				return new DesignerVerbCollection();
			}
		}

		public MenuService(IServiceProvider provider)
		{
			originalService = (IMenuCommandService)provider.GetService(typeof(IMenuCommandService));
		}

		public void AddCommand(MenuCommand command)
		{
			if (originalService != null)
			{
				originalService.AddCommand(command);
			}
		}

		public void AddVerb(DesignerVerb verb)
		{
			if (originalService != null)
			{
				originalService.AddVerb(verb);
			}
		}

		public MenuCommand FindCommand(CommandID commandID)
		{
			if (originalService != null)
			{
				return originalService.FindCommand(commandID);
			}
			return null;
		}

		public bool GlobalInvoke(CommandID commandID)
		{
			if (originalService != null)
			{
				return originalService.GlobalInvoke(commandID);
			}
			return false;
		}

		public void RemoveCommand(MenuCommand command)
		{
			if (originalService != null)
			{
				originalService.RemoveCommand(command);
			}
		}

		public void RemoveVerb(DesignerVerb verb)
		{
			if (originalService != null)
			{
				originalService.RemoveVerb(verb);
			}
		}

		public void ShowContextMenu(CommandID menuID, int x, int y)
		{
			// The menuID argument is ignored; every designer context menu request shows the same
			// report context menu.
			UIServices.Menu.ShowContextMenu(ContextMenu.Package, ContextMenu.Name, new Point(x, y));
		}
	}
}
