// Stand-in for GeneXus.Data.NTier.DataStoreProvider of GxClasses.dll, the runtime library of the
// generated programs: runs a generated helper's cursors on the context's data store that the helper
// names (getDataStoreName, "Default" unless it names another; a dynamic cursor's statement is the one
// the helper builds for the call's constraints),
// each cursor reading its rows into the program's buffers of the same index.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Data.NTier
{
	public partial class DataStoreProvider : IDataStoreProvider
	{
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly ICursor[] cursors;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			cursors = helper.getCursors();
			for (int i = 0; i < cursors.Length; i++)
			{
				if (cursors[i] is ForEachCursor forEach)
					forEach.Buffers = buffers[i];
			}
		}

		public void execute(int cursor)
		{
			execute(cursor, null);
		}

		public void execute(int cursor, Object[] parms)
		{
			Cursor c = (Cursor)cursors[cursor];
			DataStoreHelperBase named = helper as DataStoreHelperBase;
			if (named != null && c.Def.IsDynamic)
				parms = c.SetDynamicStatement(named.getDynamicStatement(cursor, context, DynamicConstraints(cursor) ?? parms), parms);
			try
			{
				c.Execute(Store, helper, cursor, parms);
			}
			catch (System.Data.Common.DbException e) when (errorHandler != null && errorHandler.Handle(e))
			{
				throw new ReturnInErrorHandlerException(e.Message, e);
			}
		}

		private GxErrorHandler errorHandler;

		/// <summary>The program's handler of its cursors' database errors (see GxErrorHandler).</summary>
		public void setErrorHandler(GxErrorHandler handler)
		{
			errorHandler = handler;
		}

		/// <summary>The store the helper names ("Default" for a helper that names none).</summary>
		private IGxDataStore Store
		{
			get
			{
				DataStoreHelperBase named = helper as DataStoreHelperBase;
				return context.GetDataStore(named != null ? named.getDataStoreName() : "Default");
			}
		}

		public SmartCacheProvider SmartCacheProvider => Store.SmartCacheProvider;

		public void commit(string callerName)
		{
			Store.Commit();
		}

		public void rollback(string callerName)
		{
			Store.Rollback();
		}

		public void commitDataStores(string callerName)
		{
			context.CommitDataStores(callerName, this);
		}

		public void readNext(int cursor)
		{
			((Cursor)cursors[cursor]).ReadNext(helper, cursor);
		}

		public int getStatus(int cursor)
		{
			return cursors[cursor].Status;
		}

		public void close(int cursor)
		{
			((Cursor)cursors[cursor]).Close();
		}

		// Issue 19, a batch cursor's members (BatchUpdateCursor): the workflow's batched inserts.
		public void initializeBatch(int cursor, int batchSize, Object owner, string flushMethod)
		{
			Batch(cursor).Initialize(context, batchSize, owner, flushMethod);
		}

		public void addRecord(int cursor, Object[] parms)
		{
			Batch(cursor).AddRecord(parms);
		}

		public int recordCount(int cursor)
		{
			return Batch(cursor).RecordCount;
		}

		public int getBatchSize(int cursor)
		{
			return Batch(cursor).BatchSize;
		}

		public void setErrorBuffers(int cursor, Object[] buffers)
		{
			Batch(cursor).ErrorBuffers = buffers;
		}

		public void executeBatch(int cursor)
		{
			Batch(cursor).ExecuteBatch(Store, helper, cursor);
		}

		public int readNextErrorRecord(int cursor)
		{
			return Batch(cursor).ReadNextErrorRecord();
		}

		private BatchUpdateCursor Batch(int cursor)
		{
			return (BatchUpdateCursor)cursors[cursor];
		}
	}
}
