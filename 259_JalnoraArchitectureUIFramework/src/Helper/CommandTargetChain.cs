/*
 * Asks a list of command targets in turn and stops at the first one that returns true. Targets are
 * inserted at the front, so the newest target is consulted first. Commands added directly go to an
 * internal delegator that is created and inserted on first use.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class CommandTargetChain : ICommandTarget
    {
		List<ICommandTarget> m_CommandTargets = new List<ICommandTarget>();
		#region Constructor
		public CommandTargetChain()
		{

		}

		#endregion
	    #region Public Methods
		public void AddCommandTarget(ICommandTarget commandTarget)
		{
			// Inserting at index 0 gives later targets priority; for example, after adding A and
			// then B, Exec asks B before A.
			this.m_CommandTargets.Insert(0, commandTarget);
		}

		public void RemoveCommandTarget(ICommandTarget commandTarget)
		{
			bool result = this.m_CommandTargets.Remove(commandTarget);
		}

		public void AddCommand(CommandKey commandKey, ExecHandler executionHandler)
		{
			BasicDelegator.AddCommand(commandKey, executionHandler);
		}

		public void AddCommand(CommandKey commandKey, ExecHandler executionHandler, QueryHandler queryHandler)
		{
			this.BasicDelegator.AddCommand(commandKey, executionHandler, queryHandler);
		}
		#endregion
		#region ICommandTarget Members
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			foreach (ICommandTarget commandTarget in m_CommandTargets)
			{
				if (commandTarget.Exec(cmdKey, commandData))
					return true;
			}

			return false;
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			foreach (ICommandTarget commandTarget in m_CommandTargets)
			{
				if (commandTarget.QueryState(cmdKey, commandData, ref status))
					return true;
			}

			return false;
		}
		#endregion

		#region Private Methods

		private CommandDelegator m_CommandDelegator;

		private CommandDelegator BasicDelegator
		{
			get
			{
				// The delegator joins the chain at the moment of the first AddCommand, so targets
				// added after that point are asked before it.
				if (m_CommandDelegator == null)
				{
					m_CommandDelegator = new CommandDelegator();
					this.AddCommandTarget(this.m_CommandDelegator);
				}

				return m_CommandDelegator;
			}
		}

		#endregion
	}
}
