/*
 * Wraps an IDbCommand bound to the current KnowledgeBaseData connection and transaction. When a
 * Vallevan handler exists, the command is taken from its cache by query text, and Dispose removes
 * that entry before disposing the command. Otherwise a new command is created on the connection.
 */
namespace SqlLegacyWrapper
{
    using System;
    using System.Data;
    using Jalnora.Udm.Layers.Data.SQL;

    internal class CustomCommand : IDisposable
    {
        private IDbConnection m_Connection;
        private IDbCommand m_Command;

        public CustomCommand(string query)
        {
            m_Connection = KnowledgeBaseData.GetCurrentConnection();

            if (gxioSQL.VallevanHandler.Instance.GetVallevanHandler() != null)
            {
                IDbCommand cmd = gxioSQL.VallevanHandler.Instance.GetVallevanHandler().NewCommandFromCache(query, m_Connection);
                m_Command = cmd;
                // A cached command may still hold parameters from earlier use; clearing them keeps
                // AddParameter from adding duplicates.
                cmd.Parameters.Clear();
            }
            else
            {
                m_Command = m_Connection.CreateCommand();
            }

            // Set on every construction, so a reused cached command joins the current transaction
            // rather than an old one.
            m_Command.Transaction = KnowledgeBaseData.GetCurrentTransaction();
            m_Command.CommandText = query;
        }

        public void AddParameter(string name, object value)
        {
            IDbDataParameter p = m_Command.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            m_Command.Parameters.Add(p);
        }

        public IDataReader ExecuteReader(bool topRowOnly)
        {
            // SingleRow hints that only the first row will be read.
            return m_Command.ExecuteReader(topRowOnly ? CommandBehavior.SingleRow : CommandBehavior.Default);
        }

        public IDataReader ExecuteReader()
        {
            return ExecuteReader(false);
        }

        public int ExecuteNonQuery()
        {
            return m_Command.ExecuteNonQuery();
        }
        #region IDisposable Members

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (gxioSQL.VallevanHandler.Instance.GetVallevanHandler() != null)
                {
                    gxioSQL.VallevanHandler.Instance.GetVallevanHandler().RemoveFromCache(m_Command.CommandText);
                }

                m_Command?.Dispose();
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
