using System;

namespace Jalnora.Elderen.Common.Commands
{
	/// <summary>
	/// What a build does, as flags combined by the build commands (BuildArgs.HasOption tests them).
	/// </summary>
	[Flags]
	public enum BuildOptions
	{
		None = 0,
		Specify = 1 << 0,
		Generate = 1 << 1,
		Compile = 1 << 2,
		CompileMains = 1 << 3,
		Execute = 1 << 4,
		Rebuild = 1 << 5,
		ForceGenerate = 1 << 6,
		ForceImpact = 1 << 7,
		BuildCalled = 1 << 8,
		CreateAnalysis = 1 << 9,
		ImpactAnalysis = 1 << 10,
		DoNotGenerateReorg = 1 << 11,
		DoNotExecuteReorg = 1 << 12,
		FailIfReorg = 1 << 13,
		ContinueOnErrorSpecification = 1 << 14,
		ContinueOnErrorGeneration = 1 << 15,
		ContinueOnErrorCompilation = 1 << 16,
		OnlyThemes = 1 << 17,
		BuildProcess = 1 << 18,
		// An export build whose objects are written in parallel.
		ExportParallelWrite = 1 << 19,
		// Named by 691's GenericHelper.IsRebuildAll: a clean and rebuild from the explorer, and a
		// rebuild of the local independent objects only.
		RebuildObjects = 1 << 20,
		BuildOnlyLocalIndependentObjects = 1 << 21,
		// Named by 279's ViewNavigationCommand: a specification that shows the navigation, and
		// its detail when the user asks for it.
		ViewReorganization = 1 << 22,
		ViewReorganizationDetail = 1 << 23
	}
}
