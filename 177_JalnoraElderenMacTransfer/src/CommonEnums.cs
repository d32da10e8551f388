/*
 * Enums listing transfer actions, app distribution methods and Xcode build phases, where None
 * means no phase.
 */
namespace Jalnora.Elderen.MacTransfer
{
	public enum MacTransferAction
	{
		BuildApp,
		BuildModule,
		Execute,
		List,
		Test
	}

	public enum MacTransferDistributionMethod
	{
		Development,
		AppStore,
		Enterprise,
		AdHoc
	}

	public enum XCodeBuildPhase
	{
		None,
		CopyBundleResources,
		CompileSources,
		LinkBinaryWithLibraries
	}
}
