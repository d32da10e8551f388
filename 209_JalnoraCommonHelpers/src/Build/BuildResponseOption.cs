namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Types of responses.
	/// </summary>
	public enum BuildResponseOption
	{
		/// <summary>
		/// Default response.
		/// </summary>
		Nothing,
		/// <summary>
		/// Done response.
		/// </summary>
		Done,
		/// <summary>
		/// Exit response.
		/// </summary>
		Exit,
		/// <summary>
		/// Done spec object response.
		/// </summary>
		DoneSpecObject,
		/// <summary>
		/// Add spec object response.
		/// </summary>
		AddSpecObject,
		/// <summary>
		/// Start of spec.objects response.
		/// </summary>
		StartSpecObject,
		/// <summary>
		/// A spec of a subsets of the generators has started. The subset identifier is indicated in the associated BuildResponseData.Tag.
		/// </summary>
		SpecGensStart,
		/// <summary>
		/// A spec of a subsets of the generators has ended. The subset identifier is indicated in the associated BuildResponseData.Tag.
		/// </summary>
		SpecGensEnd,
		/// <summary>
		/// NGens response.
		/// </summary>
		NotifyNGens,
		/// <summary>
		/// Add generator object response.
		/// </summary>
		AddGenObject,
		/// <summary>
		/// Done generator object response.
		/// </summary>
		DoneGenObject,
		/// <summary>
		/// Start generator object response. 
		/// </summary>
		StartGenObject,
		/// <summary>
		/// New spec object response.
		/// </summary>
		NewSpecObject,
		/// <summary>
		/// Update inferred sdt response.
		/// </summary>
		UpdateInferredSDT,
		/// <summary>
		/// Remote gen object response.
		/// </summary>
		RemoveGenObject,
		/// <summary>
		/// Done impact table response.
		/// </summary>
		DoneImpactTable,
		/// <summary>
		/// Restart daemon response.
		/// </summary>
		RestartDaemon,
		/// <summary>
		/// Create synchronizer response.
		/// </summary>
		CreateSynchronizer,
		/// <summary>
		/// Update synchronizer response.
		/// </summary>
		UpdateSynchronizer,
		/// <summary>
		/// Acquire protection response.
		/// </summary>
		AcquireProtection,
		/// <summary>
		/// Release protection response.
		/// </summary>
		ReleaseProtection,
		/// <summary>
		/// Process SM response.
		/// </summary>
		ProcessSM,
		/// <summary>
		/// Dump of the internal SM of the stack machine. The subset identifier is indicated in the associated BuildResponseData.Tag.
		/// </summary>
		GenDumpSM,

		/// <summary>
		/// A task in the parallel framework will start
		/// </summary>
		ParallelProcessingStartItem,
		/// <summary>
		/// One parallel task has finished
		/// </summary>
		ParallelProcessingEndItem,

		// Responses the build daemon client (728 Build) handles.
		DeadProcess,
		DoneAddObject,
		DoneAnalysis,
		DoneBuildObject,
		DoneDataProviderPropertiesWork,
		DoneGenerate,
		EndSession,
		NotifyGenversion,
		Ok,
		ParallelProcessingDoneItem,
		ParallelProcessingWorkerInfo,
		RequestLicense,
		RequestSMPersist,
		RestartSpecDaemon,
		SMGenerated,
		SancthomPart,
		SdtUpdatedDuringAnalysis,
		StepDone,
		Successful,
		TaskExecState,
		// The result of a query's SQL or related attributes asked of the specifier (431's query
		// explorer specifier service reads it as an object[]).
		GetStatusResult,
	}
}
