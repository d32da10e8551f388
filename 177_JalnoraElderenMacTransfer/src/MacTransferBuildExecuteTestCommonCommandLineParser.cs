/*
 * Declares the options shared by the build, execute and test commands: a required knowledge base,
 * environment, object qualified name and version, plus an optional projects path, platform type
 * and simulator flag.
 */
using Jalnora.Common.Helpers;
using Jalnora.Elderen.MacTransfer.Transfer;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBuildExecuteTestCommonCommandLineParser : MacTransferBaseCommonCommandLineParser
	{
		[ValueUsageAttribute("KnowledgeBase Name", Optional = false, AlternateName1 = "kb")]
		public string KnowledgeBase;

		[ValueUsageAttribute("Environment Name", Optional = false, AlternateName1 = "env")]
		public string Environment;

		[ValueUsageAttribute("KBObject Qualified Name", Optional = false, AlternateName1 = "o")]
		public string KBObject;

		[ValueUsageAttribute("Projects Directory Path", Optional = true, AlternateName1 = "pp")]
		public string ProjectsPath;

		[ValueUsageAttribute("Platform Type", Optional = true, AlternateName1 = "pt")]
		public PlatformType PlatformType;

		[ValueUsageAttribute("EldeRen Version", Optional = false, AlternateName1 = "v")]
		public string GXVersion;

		/// <summary>
		/// Defaults to true, so omitting the option targets the simulator.
		/// </summary>
		[ValueUsageAttribute("Simulator", Optional = true, AlternateName1 = "sim")]
		public bool Simulator = true;
	}
}
