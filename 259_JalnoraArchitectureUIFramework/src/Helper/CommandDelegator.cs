/*
 * Maps command keys to execute and query handlers, and answers the command-target calls from those
 * maps. A key with only an execute handler still reports as enabled. Keys that are not registered
 * return false, so a caller can try another target.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class CommandDelegator : ICommandTarget
	{
		private IDictionary<CommandKey, ExecHandler> m_Exec;
		private IDictionary<CommandKey, QueryHandler> m_Query;

		#region Constructor
		public CommandDelegator()
		{
			m_Exec = new Dictionary<CommandKey, ExecHandler>();
			m_Query = new Dictionary<CommandKey, QueryHandler>();
		}

		#endregion

		#region Common Methods
		public void AddCommand(CommandKey commandKey, ExecHandler onExec)
		{
			AddCommand(commandKey, onExec, null);
		}

		public void AddCommand(CommandKey commandKey, ExecHandler onExec, QueryHandler onQuery)
		{
			// Dictionary.Add throws on a key already present, so call Release before registering
			// the same key again.
			if (onExec != null)
				m_Exec.Add(commandKey, onExec);

			if (onQuery != null)
				m_Query.Add(commandKey, onQuery);
		}

		/// <summary>
		/// Drops every handler, so the keys can be added again.
		/// </summary>
		public void Release()
		{
			m_Exec.Clear();
			m_Query.Clear();
		}

		#endregion

		#region ICommandTarget Members
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			ExecHandler execHandler = null;
			if (m_Exec.TryGetValue(cmdKey, out execHandler))
			{
				// The wait cursor is shown only while the handler runs, and the handler's own
				// result is returned.
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				bool result = execHandler(commandData);
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

				return result;
			}

			return false;
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			QueryHandler queryHandler = null;

			// A registered query handler decides the state; otherwise an execute handler alone
			// makes the command enabled.
			if (m_Query.TryGetValue(cmdKey, out queryHandler))
				return queryHandler(commandData, ref status);

			if (m_Exec.ContainsKey(cmdKey))
			{
				status.State = CommandState.Enabled;
				return true;				
			}

			return false;
		}
		#endregion
	}
}
