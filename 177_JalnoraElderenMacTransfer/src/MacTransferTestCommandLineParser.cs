/*
 * Test runs add optional device identifier, name and OS version, an IPA flag, an output format and
 * file path, and the names of the tests to run.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferTestCommandLineParser : MacTransferBuildExecuteTestCommonCommandLineParser
	{
		[ValueUsageAttribute("Device Identifier", Optional = true, AlternateName1 = "did")]
		public string DeviceIdentifier;

		[ValueUsageAttribute("Device Name", Optional = true, AlternateName1 = "dn")]
		public string DeviceName;

		[ValueUsageAttribute("Device OS Version", Optional = true, AlternateName1 = "dos")]
		public string DeviceOS;

		[ValueUsageAttribute("Build IPA Package", Optional = true, AlternateName1 = "ipa")]
		public bool BuildIPA;

		/// <summary>
		/// Output settings default to an empty string, not null, when omitted.
		/// </summary>
		[ValueUsageAttribute("Output Format", Optional = true, AlternateName1 = "of")]
		public string OutputFormat = "";

		[ValueUsageAttribute("Output File Path", Optional = true, AlternateName1 = "ofp")]
		public string OutputFilePath = "";

		/// <summary>
		/// All names arrive in one comma-separated string, e.g. "LoginTest,CartTest"; empty when
		/// the option is omitted.
		/// </summary>
		[ValueUsageAttribute("List of individual test names (comma-separated)", Optional = true, AlternateName1 = "tn")]
		public string TestNames = "";
	}
}
