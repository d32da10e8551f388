/*
 * Sends a batch of work to build daemons through the spec daemon client. The constructor opens the
 * batch, each EnqueueItem ships one action and its data, binary-serialized, under a 1-based
 * sequential id, and EndBatch collects the results by passing the last id handed out. EndBatch and
 * Dispose together close the batch exactly once, and under the implicit lock policy they release
 * the reader-writer lock the constructor took.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Build.BuildDaemonClientSpecifier;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	public sealed class ParallelProcessingServiceClient : IParallelProcessingServiceClient
	{
		private bool disposed;
		/// <summary>
		/// Guards the mutual calls between EndBatch and Dispose so the batch is ended and disposed
		/// once.
		/// </summary>
		private bool endBatchExecuted;
		/// <summary>
		/// Last id handed out, which also serves as the item count sent to EndBatch; 0 means
		/// nothing was enqueued.
		/// </summary>
		private int ItemId;

		private readonly KBModel Model;
		private readonly ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy;

		public ParallelProcessingServiceClient(string SectionName, Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction,
																				ParallelProcessingInfo InitializationInfo, KBModel Model, ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy)
		{
			this.Model = Model;
			this.LockPolicy = LockPolicy;

			// The lock started here is ended in Dispose, so each instance must be disposed,
			// directly or through EndBatch, to keep start and end calls balanced.
			if (LockPolicy == ReaderWriterLockFactory.ReaderWriterLockPolicy.Implicit)
				ReaderWriterLockFactory.StartReaderWriterLock();

			BuildDaemonClient.SpecDaemonClient.ParallelProcessingStartBatch(Model, SectionName,
																					new ParallelProcessingInitData(InitializationAction, InitializationInfo, LockPolicy));
		}

		public int EnqueueItem(Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo> action, ParallelProcessingInfo info)
		{
			if (disposed)
				throw new InvalidOperationException();

			ParallelProcessingInfo processInfo = info;
			if (info == null)
				processInfo = new EmptyParallelProcessingInfo();

			info = processInfo;

			int itemId = NextItemId();

			try
			{
				BuildDaemonClient.SpecDaemonClient.ParallelProcessingEnqueueItem(Model, itemId, Serialize(action, info));
			}
			catch
			{
				// Rolls the counter back so a failed enqueue does not consume an id: if items 1
				// and 2 succeed and 3 fails, ItemId returns to 2 and the next item reuses 3.
				ItemId--;
				throw;
			}

			return ItemId;
		}

		public IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> EndBatch(ICancelEventArgs cancelSignal, bool stopOnError)
		{
			if (disposed)
				throw new InvalidOperationException();

			try
			{
				// ItemId tells the daemon side how many items were enqueued.
				return BuildDaemonClient.SpecDaemonClient.ParallelProcessingEndBatch(Model, ItemId, cancelSignal, stopOnError);
			}
			finally
			{
				// Runs even when the daemon call throws; the flag keeps Dispose from calling
				// EndBatch again.
				if (!endBatchExecuted)
				{
					endBatchExecuted = true;
					Dispose();
				}
			}
		}

		private byte[] Serialize(object action, ParallelProcessingInfo info)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream memStream = new MemoryStream();
			// The action and its data are written back to back in one stream, action first.
			formatter.Serialize(memStream, action);
			formatter.Serialize(memStream, info);
			memStream.Position = 0;
			return memStream.GetBuffer();
		}

		public void Dispose()
		{
			if (disposed)
				return;

			try
			{
				// Disposing without EndBatch still ends a batch that has items; the flag is set
				// first so EndBatch's finally does not call Dispose again.
				if (!endBatchExecuted && ItemId != 0)
				{
					endBatchExecuted = true;
					EndBatch(null, false);
				}
			}
			finally
			{
				disposed = true;

				if (LockPolicy == ReaderWriterLockFactory.ReaderWriterLockPolicy.Implicit)
					ReaderWriterLockFactory.EndReaderWriterLock();
			}
		}

		private int NextItemId()
		{
			return ++ItemId;
		}
	}
}
