/*
 * Adds app-build options to the shared build options, all optional: whether the app has a watchOS
 * part, whether to build an IPA package and which distribution method to use.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBuildAppCommandLineParser : MacTransferBuildCommonCommandLineParser
	{
		[ValueUsageAttribute("iPhone Application Has watchOS Component", Optional = true, AlternateName1 = "w")]
		public bool HasWatchOSApp;

		[ValueUsageAttribute("Build IPA Package", Optional = true, AlternateName1 = "ipa")]
		public bool BuildIPA;

		[ValueUsageAttribute("IPA Package Distribution Method", Optional = true, AlternateName1 = "ipam")]
		public MacTransferDistributionMethod BuildIPAMethod;
	}
}
