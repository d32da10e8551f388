/*
 * Declares the options every Mac transfer command shares: a positional action and required host,
 * user and password, plus an optional Xcode version; each attribute gives a description, whether
 * the option is required and its short alias.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBaseCommonCommandLineParser : CommandLineParser
	{
		/// <summary>
		/// MatchPosition lets the action be given by position instead of by name.
		/// </summary>
		[ValueUsageAttribute("Action", Optional = false, MatchPosition = true)]
		public MacTransferAction Action;

		[ValueUsageAttribute("Mac Host Name", Optional = false, AlternateName1 = "h")]
		public string Host;

		[ValueUsageAttribute("Mac User Name", Optional = false, AlternateName1 = "u")]
		public string User;

		[ValueUsageAttribute("Mac User Password", Optional = false, AlternateName1 = "p")]
		public string Password;

		[ValueUsageAttribute("Xcode Version", Optional = true, AlternateName1 = "x")]
		public string XcodeVersion;
	}
}
