/*
 * Adds the required model path, alias "m", to the options shared by the build and execute
 * commands.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBuildExecuteCommonCommandLineParser : MacTransferBuildExecuteTestCommonCommandLineParser
	{
		[ValueUsageAttribute("Model Path", Optional = false, AlternateName1 = "m")]
		public string ModelPath;
	}
}
