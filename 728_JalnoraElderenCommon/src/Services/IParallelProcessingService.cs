/*
 * Runs work in batches. StartBatch returns a disposable client, and each action the client
 * enqueues maps local info and a ParallelProcessingInfo to a new ParallelProcessingInfo. A server,
 * found by client process id, processes byte messages for a batch.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Threading;

namespace Jalnora.Elderen.Common.Services
{
	public interface IParallelProcessingService
	{
		/// <summary>
		/// Start batch session
		/// </summary>
		/// <param name="InitializationInfo">Info for creating local objects.</param>
		/// <param name="Model">current model</param>
		/// <param name="AllowParallelProcessing">create local objects even if there is no parallelism?</param>
		IParallelProcessingServiceClient StartBatch(ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true, ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = default(ReaderWriterLockFactory.ReaderWriterLockPolicy));

		/// <summary>
		/// Adds a factory from ParallelProcessingInfo to IParallelProcessingLocalInfo; the
		/// remaining options match the first overload.
		/// </summary>
		IParallelProcessingServiceClient StartBatch(Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction, ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true, ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = default(ReaderWriterLockFactory.ReaderWriterLockPolicy));

		/// <summary>
		/// Same as the overload above, with a SectionName string in front.
		/// </summary>
		IParallelProcessingServiceClient StartBatch(String SectionName, Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction, ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true, ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = default(ReaderWriterLockFactory.ReaderWriterLockPolicy));

		IParallelProcessingServiceServer GetServer(int ClientProcessId);
	}

	/// <summary>
	/// Each entry returned by EndBatch pairs an Int32, the same type as the id EnqueueItem returns,
	/// with a Boolean and a ParallelProcessingInfo.
	/// </summary>
	public interface IParallelProcessingServiceClient : IDisposable
	{
		/// <summary>
		/// Mandatory
		/// </summary>
		/// <returns>Id</returns>
		int EnqueueItem(Func<IParallelProcessingLocalInfo, ParallelProcessingInfo, ParallelProcessingInfo> action, ParallelProcessingInfo info);

		/// <param name="cancelSignal">send null if there is no contolling ui</param>
		IList<KeyValuePair<Int32, KeyValuePair<Boolean, ParallelProcessingInfo>>> EndBatch(ICancelEventArgs cancelSignal, Boolean stopOnError);
	}

	public interface IParallelProcessingServiceServer
	{

		/// <summary>
		/// Takes a batch id and a raw Byte[] message. ok is an out parameter, so it is set on every
		/// normal return.
		/// </summary>
		ParallelProcessingInfo Process(KBModel model, Int32 batchId, Byte[] msg, out Boolean ok);

		void CleanupLocalInfo();

		Int32 CurrentBatchId { get; }
	}
}
