/*
 * Wraps a read-write database connection, owns its current transaction, and hands out
 * ReadWriteCommand objects built by the IDbmsHandler. BeginTransaction stores the new transaction
 * in a field, where commands read it, and in the thread's named data slot, where other code on the
 * same thread can find it. Commit, Rollback and FreeDataSlot clear that slot. The open reader is
 * closed before a transaction starts or ends, and Commit and Rollback also close all readers
 * first.
 */
using System.Data;
using System.Data.Common;
using System.Threading;

namespace Vallevan.Data
{
    public class ReadWriteConnection : Connection
    {
        internal ReadWriteConnection()
        {
        }

        /// <summary>
        /// Uses the given connection and transaction instead of creating them;
        /// ReadWriteExternalConnection uses this form.
        /// </summary>
        internal ReadWriteConnection(IDbmsHandler dr, DbProviderFactory pf, IDbConnection conn, string transactionSlotName, IDbTransaction transaction)
        {
            m_TransactionSlotName = transactionSlotName;
            InitConnection(dr, conn, pf);
            m_Transaction = transaction;
        }

        internal ReadWriteConnection(IDbmsHandler dr, DbProviderFactory pf, string cs, string transactionSlotName)
        {
            m_TransactionSlotName = transactionSlotName;
            InitConnection(dr, cs, pf);
        }

        public IDbTransaction CurrentTransaction
        {
            get { return m_Transaction; }
        }

        public bool TransactionInContext
        {
            get { return m_IsTransactionInContext; }
            set { m_IsTransactionInContext = value; }
        }

        public void FreeDataSlot()
        {
            // Clears the slot only when the flag shows this connection filled it.
            if (TransactionInContext)
            {
                Thread.SetData(Thread.GetNamedDataSlot(m_TransactionSlotName), null);
                TransactionInContext = false;
            }
        }

        public virtual ReadWriteCommand GetCommand(string statement, bool external)
        {
            // Goes through the handler's active-command count: the first user of a statement gets
            // the thread's cached command, and concurrent users get a fresh one.
            var cmd = new ReadWriteCommand(m_DbmsHandler.NewCommandFromCache(statement, m_Connection), m_DbmsHandler, this, external);
            cmd.ReaderOpened += ReaderOpened;
            return cmd;
        }

        public virtual ReadWriteCommand GetConcurrentCommand(string statement, bool external)
        {
            // Always a new command, and unlike GetCommand and GetNewCommand it does not hook
            // ReaderOpened to this connection.
            return new ReadWriteCommand(m_DbmsHandler.NewConcurrentCommand(statement, m_Connection), m_DbmsHandler, this, external);
        }

        public virtual ReadWriteCommand GetNewCommand(string statement, bool external)
        {
            var cmd = new ReadWriteCommand(m_DbmsHandler.NewCommand(statement, m_Connection), m_DbmsHandler, this, external);
            cmd.ReaderOpened += ReaderOpened;
            return cmd;
        }

        public virtual void BeginTransaction()
        {
            CloseReader();
            m_Transaction = m_Connection.BeginTransaction();
            DataTracing.TraceManager.InfoF($"[TRANSACTION] TRN_ID:{m_Transaction.GetHashCode()} CON_ID:{m_Connection.GetHashCode()}");
            // The slot is looked up by name, so any code on this thread that uses the same slot
            // name sees the transaction.
            Thread.SetData(Thread.GetNamedDataSlot(m_TransactionSlotName), m_Transaction);
            m_IsTransactionInContext = true;
        }

        public virtual void Commit()
        {
            CloseReader();
            CloseAllReaders();
            m_Transaction.Commit();
            DataTracing.TraceManager.InfoF($"[COMMIT] TRN_ID:{m_Transaction.GetHashCode()}");
            m_Transaction = null;
            Thread.SetData(Thread.GetNamedDataSlot(m_TransactionSlotName), null);
            m_IsTransactionInContext = false;
        }

        public virtual void Rollback()
        {
            CloseReader();
            CloseAllReaders();
            m_Transaction.Rollback();
            DataTracing.TraceManager.InfoF($"[ROLLBACK] TRN_ID:{m_Transaction.GetHashCode()}");
            Thread.SetData(Thread.GetNamedDataSlot(m_TransactionSlotName), null);
            m_IsTransactionInContext = false;
        }

        public string ServerUserId()
        {
            // Runs the handler's current-user query on this connection and casts the scalar result
            // to string.
            return (string)GetCommand(m_DbmsHandler.GetUserStmt(), false).IDbCommand.ExecuteScalar();
        }

        #region Fields

        protected string m_TransactionSlotName = "";
        private IDbTransaction m_Transaction;
        private bool m_IsTransactionInContext;

        #endregion
    }
}
