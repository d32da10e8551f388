// Stand-in for GeneXus.Data.NTier.IDataStoreProvider of GxClasses.dll, the runtime library of
// the generated programs: what a generated program runs its helper's cursors through.
using System;

namespace GeneXus.Data.NTier
{
	public partial interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);

		// Issue 19, for the workflow's programs:
		/// <summary>The smart cache record of the store the provider's cursors run on.</summary>
		SmartCacheProvider SmartCacheProvider { get; }

		/// <summary>Commits the transaction of the store the provider's cursors run on.</summary>
		void commit(string callerName);

		/// <summary>Rolls back the transaction of the store the provider's cursors run on.</summary>
		void rollback(string callerName);

		// Issue 14, for 499's userappprmloadredundancy:
		/// <summary>Commits every data store of the context the provider runs in.</summary>
		void commitDataStores(string callerName);

		// Issue 14, for 771's agamgetversion:
		/// <summary>Sets the program's handler of its cursors' database errors (see GeneXus.Data.GxErrorHandler).</summary>
		void setErrorHandler(GeneXus.Data.GxErrorHandler handler);

		// A batch cursor's (BatchUpdateCursor): its size and the owner's method that sends it, its
		// rows, and the rows it refused, read back through the error buffers.
		void initializeBatch(int cursor, int batchSize, Object owner, string flushMethod);
		void addRecord(int cursor, Object[] parms);
		int recordCount(int cursor);
		int getBatchSize(int cursor);
		void setErrorBuffers(int cursor, Object[] buffers);
		void executeBatch(int cursor);
		int readNextErrorRecord(int cursor);
	}
}
