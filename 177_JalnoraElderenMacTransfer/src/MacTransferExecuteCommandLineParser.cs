/*
 * Execute adds optional device and bundle identifiers and a flag to also run the associated
 * watchOS app to the shared build and execute options.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferExecuteCommandLineParser : MacTransferBuildExecuteCommonCommandLineParser
	{
		[ValueUsageAttribute("Device Identifier", Optional = true, AlternateName1 = "did")]
		public string DeviceIdentifier;

		[ValueUsageAttribute("Bundle Identifier", Optional = true, AlternateName1 = "bid")]
		public string BundleIdentifier;
		
		[ValueUsageAttribute("Execute Associated watchOS Application", Optional = true, AlternateName1 = "w")]
		public bool ExecuteWatchOSApp;
	}
}
