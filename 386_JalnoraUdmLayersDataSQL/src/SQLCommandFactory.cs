/*
 * Builds commands for a select text on the one connection given at construction. It reuses a
 * cached command from the Vallevan handler when a handler exists, and otherwise creates a fresh
 * command on the connection. It then resets the command and returns it wrapped in CustomCommand.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Vallevan;
using Vallevan.Data;
using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL
{
	public class SQLCommandFactory : ICommandFactory
	{
		private readonly IDbConnection m_Connection;

		public gxioSQL.SQLVersion Version
		{
			get
			{
				return gxioSQL.VallevanHandler.Instance.Version;
			}
		}

		public SQLCommandFactory(IDbConnection connection)
		{
			this.m_Connection = connection;
		}

		public IDbCommand GetCommandFromSelect(string select)
		{
			IDbCommand command;
			IDbmsHandler vallevanHandler = gxioSQL.VallevanHandler.Instance.GetVallevanHandler();
			if (vallevanHandler != null)
			{
				command = vallevanHandler.NewCommandFromCache(select, this.m_Connection);
			}
			else
			{
				command = this.m_Connection.CreateCommand();
			}
			// A command from the cache may still hold parameters from an earlier use, so they are
			// cleared before the caller adds its own.
			command.Parameters.Clear();
            // Each command is enlisted in the current ambient transaction, which may be null.
            command.Transaction =  gxioSQL.VallevanTransaction.GetCurrentTransaction();
            // Connection and text are assigned even for a cached command, so it always targets
            // this factory's connection and the requested select.
            command.Connection = m_Connection;
            command.CommandText = select;
			return new CustomCommand(command);
		}

	}
}
