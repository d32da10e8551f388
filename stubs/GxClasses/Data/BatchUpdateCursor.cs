// Stand-in for GeneXus.Data.NTier.ADO.BatchUpdateCursor of GxClasses.dll, the runtime library of the
// generated programs (issue 19: the workflow's batched worklist inserts): an update cursor whose rows
// the program adds one by one (addRecord) and sends together (executeBatch) from its flush method,
// named when the batch is set up (initializeBatch). Each row runs as an UpdateCursor's statement; the
// rows refused as duplicates are the batch's error records (status 1), which the program reads back
// through its error buffers (readNextErrorRecord) to try again one by one. Rows still held when the
// cursor is closed or the context's stores are committed are sent first through the program's flush
// method, as the runtime does for a procedure that holds a batch cursor; a closed cursor is no longer
// among its context's pending cursors.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using GeneXus.Application;

namespace GeneXus.Data.NTier.ADO
{
	public class BatchUpdateCursor : UpdateCursor
	{
		private static readonly ConditionalWeakTable<IGxContext, List<BatchUpdateCursor>> pending =
			new ConditionalWeakTable<IGxContext, List<BatchUpdateCursor>>();

		private readonly List<Object[]> records = new List<Object[]>();
		private readonly List<Object[]> errorRecords = new List<Object[]>();
		private int nextError;
		private Object[] errorBuffers;
		private Object owner;
		private string flushMethod;
		private bool flushing;
		private List<BatchUpdateCursor> pendingList;

		public BatchUpdateCursor(CursorDef def) : base(def)
		{
		}

		internal int BatchSize { get; private set; }

		internal int RecordCount => records.Count;

		/// <summary>Sets the batch's size and the owner's method that sends it; the cursor's rows are
		/// sent through it when the context's stores are committed.</summary>
		internal void Initialize(IGxContext context, int batchSize, Object owner, string method)
		{
			BatchSize = batchSize;
			this.owner = owner;
			flushMethod = method;
			pendingList = pending.GetValue(context, c => new List<BatchUpdateCursor>());
			lock (pendingList)
				if (!pendingList.Contains(this))
					pendingList.Add(this);
		}

		internal void AddRecord(Object[] parms)
		{
			records.Add((Object[])parms.Clone());
		}

		internal Object[] ErrorBuffers
		{
			set { errorBuffers = value; }
		}

		/// <summary>Runs each row held; those refused as duplicates become the error records.</summary>
		internal void ExecuteBatch(IGxDataStore ds, IDataStoreHelper helper, int cursor)
		{
			errorRecords.Clear();
			nextError = 0;
			Object[] rows = records.ToArray();
			records.Clear();
			foreach (Object[] row in rows)
			{
				base.Execute(ds, helper, cursor, row);
				if (Status == 1)
					errorRecords.Add(row);
			}
			Status = errorRecords.Count > 0 ? 1 : 0;
		}

		/// <summary>Puts the next error record into the error buffers: 1, or 0 when none is left.</summary>
		internal int ReadNextErrorRecord()
		{
			if (nextError >= errorRecords.Count)
				return 0;
			Object[] row = errorRecords[nextError++];
			for (int i = 0; errorBuffers != null && i < errorBuffers.Length && i < row.Length; i++)
			{
				Array buffer = (Array)errorBuffers[i];
				buffer.SetValue(Convert.ChangeType(row[i], buffer.GetType().GetElementType()), 0);
			}
			return 1;
		}

		/// <summary>Sends the rows still held through the owner's flush method.</summary>
		internal void Flush()
		{
			if (flushing || records.Count == 0 || owner == null)
				return;
			MethodInfo method = owner.GetType().GetMethod(flushMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				throw new MissingMethodException(owner.GetType().FullName, flushMethod);
			flushing = true;
			try
			{
				method.Invoke(owner, null);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
			finally
			{
				flushing = false;
			}
		}

		/// <summary>Sends the rows the context's batch cursors still hold (before its stores commit), or
		/// only those of one owner's cursors (when the owner closes its cursors).</summary>
		internal static void FlushPending(IGxContext context, Object owner = null)
		{
			if (!pending.TryGetValue(context, out List<BatchUpdateCursor> list))
				return;
			BatchUpdateCursor[] cursors;
			lock (list)
				cursors = list.ToArray();
			foreach (BatchUpdateCursor cursor in cursors)
				if (owner == null || cursor.owner == owner)
					cursor.Flush();
		}

		internal override void Close()
		{
			Flush();
			if (pendingList != null)
				lock (pendingList)
					pendingList.Remove(this);
			base.Close();
		}
	}
}
