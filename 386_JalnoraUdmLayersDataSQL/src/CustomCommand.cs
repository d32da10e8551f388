/*
 * Wraps an existing IDbCommand and forwards every property and method to it unchanged. Only
 * Dispose adds behaviour. It first asks the handler returned by
 * VallevanHandler.Instance.GetVallevanHandler() to drop the command's current text from its cache,
 * and then disposes the wrapped command. SQLCommandFactory hands out these wrappers around
 * commands that it may take from that same cache, keyed by the select text.
 */
using System;
using System.Data;
using gxioSQL;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Udm.Layers.Data.SQL
{
	public class CustomCommand : IDbCommand, IDisposable
	{
		private readonly IDbCommand m_Command;

		public CustomCommand(IDbCommand command)
		{
			this.m_Command = command;
		}

		public void Cancel()
		{
			this.m_Command.Cancel();
		}

		[SuppressMessage("Coverity-CSHARP", "SSPP: Possible insecure way to store password",
			Justification = "The command text is a SQL sentence. It cannot contain the plain text password of the connection.")]
		public string CommandText
		{
			get
			{
				return this.m_Command.CommandText;
			}
			set
			{
				this.m_Command.CommandText = value;
			}
		}

		public int CommandTimeout
		{
			get
			{
				return this.m_Command.CommandTimeout;
			}
			set
			{
				this.m_Command.CommandTimeout = value;
			}
		}

		public CommandType CommandType
		{
			get
			{
				return this.m_Command.CommandType;
			}
			set
			{
				this.m_Command.CommandType = value;
			}
		}

		public IDbConnection Connection
		{
			get
			{
				return this.m_Command.Connection;
			}
			set
			{
				this.m_Command.Connection = value;
			}
		}

		public IDbDataParameter CreateParameter()
		{
			return this.m_Command.CreateParameter();
		}

		public int ExecuteNonQuery()
		{
			return this.m_Command.ExecuteNonQuery();
		}

		public IDataReader ExecuteReader(CommandBehavior behavior)
		{
			return this.m_Command.ExecuteReader(behavior);
		}

		public IDataReader ExecuteReader()
		{
			return this.m_Command.ExecuteReader();
		}

		public object ExecuteScalar()
		{
			return this.m_Command.ExecuteScalar();
		}

		public IDataParameterCollection Parameters
		{
			get
			{
				return this.m_Command.Parameters;
			}
		}

		public void Prepare()
		{
			this.m_Command.Prepare();
		}

		public IDbTransaction Transaction
		{
			get
			{
				return this.m_Command.Transaction;
			}
			set
			{
				this.m_Command.Transaction = value;
			}
		}

		public UpdateRowSource UpdatedRowSource
		{
			get
			{
				return this.m_Command.UpdatedRowSource;
			}
			set
			{
				this.m_Command.UpdatedRowSource = value;
			}
		}

		public void Dispose()
		{
			// The cache is asked to remove the text the command holds now, which is the select
			// text unless a caller changed CommandText. It has to run before the inner Dispose so
			// the text is read from a live command.
			gxioSQL.VallevanHandler.Instance.GetVallevanHandler().RemoveFromCache(this.m_Command.CommandText);
			this.m_Command.Dispose();
		}
	}
}
