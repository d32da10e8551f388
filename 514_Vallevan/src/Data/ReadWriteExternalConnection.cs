using System.Data;
using System.Data.Common;

namespace Vallevan.Data
{
	/// <summary>
	/// ReadWriteExternalConnection is used when a connection is provided by the client. In this case, the read-write
	/// operations must use the provided connection (instead of creating a new one). This class overrides the methods
	/// 'commit', 'rollback' and 'begintransaction', being all of them empty. The client must manage these operations.
	/// In addition to those methods, the Close method of the IDbConnection is also overriden in order to avoid closing the
	/// connection, as this is also a client responsibility.
	/// </summary>
	public class ReadWriteExternalConnection : ReadWriteConnection
    {
        /// <summary>
        /// The no-argument form leaves the connection uninitialised.
        /// </summary>
        internal ReadWriteExternalConnection()
        {
        }

        /// <summary>
        /// The client's connection and transaction are used as given; this class never begins,
        /// commits or rolls back.
        /// </summary>
        internal ReadWriteExternalConnection(IDbmsHandler dbmsHandler, DbProviderFactory providerFactory, IDbConnection connection, string TrnSlotName, IDbTransaction transaction)
        :base(dbmsHandler, providerFactory, connection, TrnSlotName, transaction) { }

		/// <summary>
		/// BeginTransaction is not available in this class. The Transactions are managed by the caller client.
		/// </summary>
		public override void BeginTransaction()
        {
        }

        /// <summary>
        /// Commit is not available in this class. The Transactions are managed by the caller client.
        /// </summary>
        public override void Commit()
        {
        }

        /// <summary>
        /// Rollback is not available in this class. The Transactions are managed by the caller client.
        /// </summary>
        public override void Rollback()
        {
        }
        /// <summary>
        /// Kept empty so closing through this layer leaves the client's connection open.
        /// </summary>
        public override void Close()
        {
        }
    }
}
