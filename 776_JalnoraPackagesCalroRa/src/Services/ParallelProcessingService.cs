using System;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Events;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Build.BuildDaemonClientSpecifier;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.CalroRa.Services
{
	/// <summary>
	/// Chooses per batch between a client that sends items to daemon processes and one that runs
	/// them in this process.
	/// </summary>
	public sealed class ParallelProcessingService : AbstractService, IParallelProcessingService
	{
		private IParallelProcessingServiceServer m_Server;

		public override Guid Id { get { return CalroRaServicesGuid.SParallelProcessingService; } }

		public override void Initialize()
		{
			// If we are running the GXIDE or the GXSRV, we have to set which is the master Process Id because
			// in this process we could start daemons and run things in parallel.
			if (GxProcess.IsGenexusIDE || GxProcess.IsNormeTra)
				ProcessUtility.MasterId = Process.GetCurrentProcess().Id;

			base.Initialize();
		}

		public IParallelProcessingServiceClient StartBatch(ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true,
																						ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = ReaderWriterLockFactory.ReaderWriterLockPolicy.Implicit)
		{
			// Initialize is not used here because the cache will be load once per batch and not for each item of the batch
			return StartBatch(null, (info) => new ParallelProcessingLocalInfoWithCache(), InitializationInfo, Model, AllowParallelProcessing, LockPolicy);
		}

		public IParallelProcessingServiceClient StartBatch(Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction,
																						ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true,
																						ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = ReaderWriterLockFactory.ReaderWriterLockPolicy.Implicit)
		{
			return StartBatch(null, InitializationAction, InitializationInfo, Model, AllowParallelProcessing, LockPolicy);
		}

		public IParallelProcessingServiceClient StartBatch(string SectionName, Func<ParallelProcessingInfo, IParallelProcessingLocalInfo> InitializationAction,
																						ParallelProcessingInfo InitializationInfo, KBModel Model, bool AllowParallelProcessing = true,
																						ReaderWriterLockFactory.ReaderWriterLockPolicy LockPolicy = ReaderWriterLockFactory.ReaderWriterLockPolicy.Implicit)
		{
			// Specifier can't use daemons to execute things.
			if (ProcessUtility.MasterId == 0 && !GxProcess.IsSpecifier && !GxProcess.IsGenerator)
				ProcessUtility.MasterId = Process.GetCurrentProcess().Id;

			// Daemons are used only when the caller, the hidden feature flag and concurrent
			// generation all allow it and more than one daemon may run; otherwise the batch falls
			// through to local execution.
			if (AllowParallelProcessing && HiddenFeatureFlag.AllowParallelProcessing && BuildDaemonClient.ConcurrentGeneration &&
				BuildDaemonClient.SpecDaemonClient.MaxDaemons > 1)
			{
				// If we have an InitializationInfo that must be serialized to be passed to the daemon, we can't proccess here the batch.
				if ((InitializationInfo?.IsSerializable ?? true) && !GxProcess.IsNormeTra)
				{
					ParallelProcessingInfo initializationInfo = InitializationInfo;

					// Clients always get a non-null info, so a missing one becomes an
					// EmptyParallelProcessingInfo.
					if (InitializationInfo == null)
						initializationInfo = new EmptyParallelProcessingInfo();

					return new ParallelProcessingServiceClient(SectionName, InitializationAction, initializationInfo, Model, LockPolicy);
				}
			}

			// Process everything local
			ParallelProcessingInfo initInfo = InitializationInfo;
			if (InitializationInfo == null)
				initInfo = new EmptyParallelProcessingInfo();

			// The local client runs each item at the moment it is enqueued.
			return new ParallelProcessingServiceClientLocal(InitializationAction, initInfo, Model);
		}

		/// <summary>
		/// The first ClientProcessId creates the single server; later calls return it and ignore
		/// their argument.
		/// </summary>
		public IParallelProcessingServiceServer GetServer(int ClientProcessId)
		{
			return (m_Server = m_Server ?? new ParallelProcessingServiceServer(ClientProcessId));
		}
	}
}
