/*
 * Runs a batch in the current process but defers the work. EnqueueItem builds the shared local
 * state on its first call and queues the action with its data. EndBatch then runs the queue in
 * enqueue order, stopping on a failure when stopOnError is set or after any item once cancellation
 * is signalled. Each outcome is recorded as success with its result or failure with the exception,
 * under the 1-based position the item got when queued. Afterwards the batch cleanup event fires
 * and the client disposes itself.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	public sealed class ParallelProcessingServiceClientLocalBatch : IParallelProcessingServiceClient
	{
		private bool initialized;
		private bool disposed;
		private bool endBatchExecuted;

		private readonly Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> initializationAction;
		private ParallelProcessingInfo initializationInfo;
		/// <summary>
		/// Pending action and data pairs in enqueue order; set to null by Dispose.
		/// </summary>
		private IList<KeyValuePair<Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo>, ParallelProcessingInfo>> queue;
		private IParallelProcessingLocalInfo localInfo;
		private readonly KBModel Model;

		public ParallelProcessingServiceClientLocalBatch(Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> action, ParallelProcessingInfo initializationInfo, KBModel Model)
		{
			this.Model = Model;
			initializationAction = action;
			this.initializationInfo = initializationInfo;
			queue = new List<KeyValuePair<Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo>, ParallelProcessingInfo>>();
		}

		public int EnqueueItem(Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo> action, ParallelProcessingInfo info)
		{
			if (disposed)
				throw new InvalidOperationException();

			if (!initialized)
			{
				localInfo = initializationAction(initializationInfo);
				localInfo.GetParallelProcessingEvents()?.InitializeBatch(Model);
				initializationInfo.Cleanup(); // This will release the initialization data.
				initialized = true;
			}

			queue.Add(new KeyValuePair<Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo>, ParallelProcessingInfo>(action, info));
			// The returned id is the item's 1-based position, matching the counter EndBatch uses.
			return queue.Count;
		}

		public IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> EndBatch(ICancelEventArgs cancelSignal, bool stopOnError)
		{
			if (disposed)
				throw new InvalidOperationException();

			IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> batchResult = new List<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>>();

			try
			{
				// Mirrors the ids EnqueueItem returned, so each result lines up with its item.
				int nextInTheQueue = 1;

				foreach (KeyValuePair<Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo>, ParallelProcessingInfo> item in queue)
				{
					try
					{
						ParallelProcessingInfo info = item.Key(localInfo, item.Value);
						batchResult.Add(new KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>(nextInTheQueue, new KeyValuePair<bool, ParallelProcessingInfo>(true, info)));
					}
					catch (Exception e)
					{
						batchResult.Add(new KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>(nextInTheQueue,
												new KeyValuePair<bool, ParallelProcessingInfo>(false, new ParallelProcessingInfoSimple<Exception>(e))));

						// The finally below still runs before the loop exits. With three items
						// where the second throws and stopOnError is true, the results are 1
						// success and 2 failure, and item 3 never runs.
						if (stopOnError)
							break;
					}
					finally
					{
						try
						{
							// Cleanup errors are swallowed so they neither replace the item's
							// recorded outcome nor stop the loop.
							item.Value.Cleanup();
						}
						catch { }
					}

					// Checked after each item, so the running item finishes and is recorded before
					// the loop stops.
					if (cancelSignal != null && cancelSignal.Cancel)
						break;

					nextInTheQueue++;
				}

				return batchResult;
			}
			finally
			{
				// The flag stops Dispose from calling EndBatch again.
				if (!endBatchExecuted)
				{
					endBatchExecuted = true;
					localInfo?.GetParallelProcessingEvents()?.CleanupBatch(Model);
					Dispose();
				}
			}
		}

		public void Dispose()
		{
			if (disposed)
				return;

			try
			{
				// Disposing with queued items and no EndBatch runs the queue, without stopping on
				// errors or cancellation, so queued work still executes.
				if (!endBatchExecuted && queue.Count != 0 )
				{
					endBatchExecuted = true;
					EndBatch(null, false);
				}
			}
			finally
			{
				queue = null;
				disposed = true;
				((IDisposable)localInfo)?.Dispose();
			}
		}
	}
}
