/*
 * Command chain whose first target is a delegator that forwards commands to a menu command
 * service, given directly or taken from a service provider. Targets added later are still asked
 * before it, since the chain inserts at the front.
 */
using System;
using System.ComponentModel.Design;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class ToMenuServiceCommandChain :CommandTargetChain
	{
        private ToMenuServiceCommandDelegator menuDelegator;

		public ToMenuServiceCommandChain(IServiceProvider serviceProvider)
		{
			menuDelegator = new ToMenuServiceCommandDelegator(serviceProvider);
			this.AddCommandTarget(menuDelegator);
		}

		public ToMenuServiceCommandChain(IMenuCommandService menuService)
		{
			menuDelegator = new ToMenuServiceCommandDelegator(menuService);
            this.AddCommandTarget(menuDelegator);
		}

		public void AddCommand(CommandKey commandKey, QueryHandler queryHandler, CommandID commandId, params object[] parameters)
		{
			// Only the menu delegator receives these registrations, not the chain's own basic
			// delegator.
			menuDelegator.AddCommand(commandKey, queryHandler, commandId, parameters);
		}

        public void AddCommand(CommandKey commandKey, CommandID commandId, params object[] parameters)
        {
            menuDelegator.AddCommand(commandKey, commandId, parameters);
        }
	}
}
