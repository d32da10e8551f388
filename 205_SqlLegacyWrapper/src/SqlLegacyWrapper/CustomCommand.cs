/*
 * Gives the helpers a raw SQL command bound to the current knowledge-base connection. The helpers
 * build it from query text, add named parameters, run it, and pass it to a CompositeDataReader
 * through AddDisposable so it is disposed together with that reader.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.InteropServices;

using gxioSQL;
using gxexpr;
using gxpcon;
using gxpconSQL;

using Jalnora.Common.Framework;
using Jalnora.Common.Helpers.Interop;

namespace SqlLegacyWrapper
{
	/// <summary>
	/// Wraps one parameterized query on the current knowledge-base connection and transaction. When
	/// the ValleVan handler exists the command comes from its cache, so parameters left from an
	/// earlier use are cleared first.
	/// </summary>
	internal class CustomCommand : IDisposable
	{
		private IDbConnection m_Connection;
		private IDbCommand m_Command;

		public CustomCommand(string query)
		{
			m_Connection = Jalnora.Udm.Layers.Data.SQL.KnowledgeBaseData.GetCurrentConnection();
			if (VallevanHandler.Instance.GetVallevanHandler() != null)
			{
				m_Command = VallevanHandler.Instance.GetVallevanHandler().NewCommandFromCache(query, m_Connection);
				m_Command.Parameters.Clear();
			}
			else
				m_Command = m_Connection.CreateCommand();

			// Binding the current transaction keeps the query inside any transaction already open
			// on the connection.
			m_Command.Transaction = Jalnora.Udm.Layers.Data.SQL.KnowledgeBaseData.GetCurrentTransaction();
			m_Command.CommandText = query;
		}

		public void AddParameter(string name, object value)
		{
			IDbDataParameter pmr = m_Command.CreateParameter();
			pmr.ParameterName = name;
			pmr.Value = value;
			m_Command.Parameters.Add(pmr);
		}

		public IDataReader ExecuteReader(bool topRowOnly)
		{
			// SingleRow lets the provider stop after the first row, which matches callers that
			// read only one row.
			if (topRowOnly)
				return m_Command.ExecuteReader(CommandBehavior.SingleRow);
			return m_Command.ExecuteReader(CommandBehavior.Default);
		}

		public IDataReader ExecuteReader()
		{
			return m_Command.ExecuteReader(CommandBehavior.Default);
		}

		public int ExecuteNonQuery()
		{
			return m_Command.ExecuteNonQuery();
		}

		#region IDisposable-Support

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// A cached command is removed from the handler's cache by its query text before
				// the command itself is disposed.
				if (VallevanHandler.Instance.GetVallevanHandler() != null)
					VallevanHandler.Instance.GetVallevanHandler().RemoveFromCache(m_Command.CommandText);
				if (this.m_Command != null)
					m_Command.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
