/*
 * Runs a batch in the current process without daemons. Each EnqueueItem runs its action at once
 * against shared local state built on the first call. It records either success with the result or
 * failure with the exception, under a 1-based id. EndBatch fires the batch cleanup event once and
 * returns the recorded list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Events;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	public sealed class ParallelProcessingServiceClientLocal : IParallelProcessingServiceClient
	{
		/// <summary>
		/// Local state is built lazily, so a batch with no items never calls the initialization
		/// action and localInfo stays null.
		/// </summary>
		private bool initialized;
		private bool disposed;
		private bool endBatchExecuted;

		private Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> initializationAction;
		private ParallelProcessingInfo initializationInfo;
		private IParallelProcessingLocalInfo localInfo;
		private readonly KBModel Model;

		private IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> batchResults = new List<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>>();

		public ParallelProcessingServiceClientLocal(Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> action, ParallelProcessingInfo initializationInfo, KBModel Model)
		{
			this.Model = Model;
			initializationAction = action;
			this.initializationInfo = initializationInfo;
		}

		public int EnqueueItem(Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo> action, ParallelProcessingInfo info)
		{
			if (disposed)
				throw new InvalidOperationException();

			if (!initialized)
			{
				localInfo = initializationAction(initializationInfo);
				localInfo.GetParallelProcessingEvents()?.InitializeBatch(Model);
				// The initialization data is released right after the local state is built, so the
				// initialization action must keep whatever it needs from it.
				initializationInfo.Cleanup(); // This will release the initialization data.
				initialized = true;
			}

			// The id is the entry's position in the results: the first item gets 1, and after
			// three items the next gets 4; failures add an entry too, so ids stay contiguous.
			int id = batchResults.Count + 1;

			try
			{
				ParallelProcessingInfo executed = action(localInfo, info);

				batchResults.Add(new KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>(id, new KeyValuePair<bool, ParallelProcessingInfo>(true, executed)));

				try
				{
					// Without this inner catch, a cleanup exception would reach the outer catch
					// and add a second, failed entry for the same id.
					info.Cleanup();
				}
				catch { }
			}
			catch(Exception ex)
			{
				// The exception is captured rather than rethrown, so one failing item does not
				// stop later enqueues.
				batchResults.Add(new KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>(id,
										new KeyValuePair<bool, ParallelProcessingInfo>(false, new ParallelProcessingInfoSimple<Exception>(ex))));
			}

			return id;
		}

		public IList<KeyValuePair<int, KeyValuePair<bool, ParallelProcessingInfo>>> EndBatch(ICancelEventArgs cancelSignal, bool stopOnError)
		{
			if (disposed)
				throw new InvalidOperationException();

			// Items already ran during EnqueueItem, so this only fires the cleanup event and
			// disposes before handing back the results.
			if (!endBatchExecuted)
			{
				endBatchExecuted = true;
				localInfo?.GetParallelProcessingEvents()?.CleanupBatch(Model);
				Dispose();
			}

			return batchResults;
		}

		public void Dispose()
		{
			if (disposed)
				return;

			try
			{
				// The flag is set before the call so EndBatch does not call Dispose again.
				if (!endBatchExecuted && batchResults.Count != 0)
				{
					endBatchExecuted = true;
					EndBatch(null, false);
				}
			}
			finally
			{
				disposed = true;
				((IDisposable)localInfo)?.Dispose();
			}
		}
	}
}
