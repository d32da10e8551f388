/*
 * Adds an optional rebuild flag, alias "rb", to the options that the build commands share.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBuildCommonCommandLineParser : MacTransferBuildExecuteCommonCommandLineParser
	{
		[ValueUsageAttribute("Rebuild", Optional = true, AlternateName1 = "rb")]
		public bool Rebuild;
	}
}
