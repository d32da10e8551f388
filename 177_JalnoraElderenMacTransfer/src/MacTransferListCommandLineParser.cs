/*
 * Listing adds an optional strict-match flag, which has no short alias.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferListCommandLineParser : MacTransferBaseCommonCommandLineParser
	{
		[ValueUsageAttribute("Strict Match", Optional = true)]
		public bool StrictMatch;
	}
}
