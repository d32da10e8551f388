/*
 * Forwards command keys to menu commands held by a menu command service, storing each command with
 * optional fixed parameters and an optional query handler. Exec invokes the menu command, and
 * QueryState maps its Visible and Enabled flags to a command state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class ToMenuServiceCommandDelegator : ICommandTarget
	{
		IMenuCommandService menuCommandService;
		Dictionary<CommandKey, MenuCommand> menuCommands = new Dictionary<CommandKey, MenuCommand>();
		Dictionary<CommandKey, object[]> menuParameters = new Dictionary<CommandKey, object[]>();
		Dictionary<CommandKey, QueryHandler> menuQuery = new Dictionary<CommandKey, QueryHandler>();

		public ToMenuServiceCommandDelegator(IServiceProvider serviceProvider)
		{
			menuCommandService = (IMenuCommandService)serviceProvider.GetService(typeof(IMenuCommandService));
		}

		public ToMenuServiceCommandDelegator(IMenuCommandService menuService)
		{
			menuCommandService = menuService;
		}

		public void AddCommand(CommandKey commandKey, CommandID commandId)
		{
			this.AddCommand(commandKey, null, commandId, null);
		}

		public void AddCommand(CommandKey commandKey, CommandID commandId, params object[] parameters)
		{
			this.AddCommand(commandKey, null, commandId, parameters);
		}

		public void AddCommand(CommandKey commandKey, QueryHandler queryHandler, CommandID commandId, params object[] parameters)
		{
			// A command id the service does not know is ignored silently, and registering a key
			// again overwrites its earlier entries.
			MenuCommand menuCommand = menuCommandService.FindCommand(commandId);

			if (menuCommand != null)
			{
				menuCommands[commandKey] = menuCommand;

				if (queryHandler != null)
					menuQuery[commandKey] = queryHandler;

				if (parameters != null)
					menuParameters[commandKey] = parameters;
			}
		}

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			MenuCommand menuCommand;

			if (!menuCommands.TryGetValue(cmdKey, out menuCommand))
				return false;
			
			object[] parameters;

			// Parameters fixed at registration win over those in commandData; with neither, an
			// empty array is passed.
			if (!menuParameters.TryGetValue(cmdKey, out parameters))
				parameters = commandData.Parameters;

			if (parameters == null)
				parameters = new object[0];
			
			menuCommand.Invoke(parameters);

			return true;
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			MenuCommand menuCommand;

			if (!menuCommands.TryGetValue(cmdKey, out menuCommand))
				return false;

			QueryHandler queryHandler;

			// The query handler's state is final only when it returns true with a state other than
			// Enabled. For example, a handler that sets Disabled keeps it, while one that sets
			// Enabled still defers to the menu command, which can turn the state to Disabled or
			// Invisible.
			if (menuQuery.TryGetValue(cmdKey, out queryHandler) &&
				queryHandler(commandData, ref status) && status.State != CommandState.Enabled)
				return true;

			if (!menuCommand.Visible)
				status.State = CommandState.Invisible;
			else if(menuCommand.Enabled)
				status.State = CommandState.Enabled;
			else
				status.State = CommandState.Disabled;

			return true;
		}

		#endregion
	}
}
