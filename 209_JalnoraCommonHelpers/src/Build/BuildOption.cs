namespace Jalnora.Common.Helpers.Build
{
	/// <summary>
	/// Types of command line options.
	/// </summary>
	public enum BuildOption
	{
		/// <summary>
		/// No options.
		/// </summary>
		Nothing,
		/// <summary>
		/// Navigation.
		/// </summary>
		Navigation,
		/// <summary>
		/// Specify all options.
		/// </summary>
		SpecifyAll,
		/// <summary>
		/// Specify one option.
		/// </summary>
		SpecifyOne,
		/// <summary>
		/// Get SQL Sentence.
		/// </summary>
		GetSQLSentence,
		/// <summary>
		/// Get related attributes.
		/// </summary>
		GetRelatedAttributes,
		/// <summary>
		/// Create database.
		/// </summary>
		CreateDB,
		/// <summary>
		/// Impact DB.
		/// </summary>
		ImpactDB,
		/// <summary>
		/// Generate all.
		/// </summary>
		GenerateAll,
		/// <summary>
		/// Generate group.
		/// </summary>
		GenerateGroup,
		/// <summary>
		/// Generate remaining.
		/// </summary>
		GenerateRemaining,
		/// <summary>
		/// Before generate.
		/// </summary>
		BeforeGenerate,
		/// <summary>
		/// Analyze DP.
		/// </summary>
		AnalyzeDP,
		/// <summary>
		/// Winte emmitter finish.
		/// </summary>
		WinteEmitterFinish,
		/// <summary>
		/// Create SDDB
		/// </summary>
		CreateSDDB,
		/// <summary>
		/// Impact SD DB
		/// </summary>
		ImpactSDDB,
		/// <summary>
		/// Evaluate initial value expression
		/// </summary>
		EvaluateInitialValue,
		/// <summary>
		/// Evaluate query genericity expression
		/// </summary>
		EvaluateQueryGen,
		/// <summary>
		/// Rebuild artifacts
		/// </summary>
		RebuildArtifacts,

		/// <summary>
		/// Enqueue item for the parallel processing framework
		/// </summary>
		ParallelProcessingEnqueueItem,
		/// <summary>
		/// Start the parallel processing that was setup
		/// </summary>
		ParallelProcessingEndBatch,

		/// <summary>
		/// Ask remote builder to exit
		/// </summary>
		Exit,

		// Requests of the build daemon client (728 Build).
		AddToGroup,
		Build,
		BuildAll,
		BuildObjects,
		BuildProject,
		Compile,
		DoGCGeneration,
		EndSession,
		EvaluateExpression,
		EvaluateQuery,
		GenerateObjectWithDependencies,
		GenerateSql,
		ModifiedObjectsBuild,
		NeedRebuildReorg,
		ParallelProcessingStopWorkers,
		ProcessReference,
		RebuildAll,
		RebuildAllServersOnly,
		Redo,
		SoftExit,
		SpecifyNonIncremental,
		StartGroupGeneration,
		StartSession,
		WriteModifiedObjects,

		// The same requests under their longer names.
		CreateDatabase = CreateDB,
		ImpactDatabase = ImpactDB,
		CreateSmartDevicesDatabase = CreateSDDB,
		ImpactSmartDevicesDatabase = ImpactSDDB,
		/// <summary>
		/// Build all (what the error list reloads after).
		/// </summary>
		All,
		/// <summary>
		/// Specify.
		/// </summary>
		Specify,

		// Requests of 318's specifier service (its first section's name: SQL statement
		// generation, or none for the synchronizer).
		GenSQLStatements,
		CreateSynchronizer,
	}
}
