/*
 * Module builds add a required module package name, alias "pkg", to the shared build options.
 */
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	internal class MacTransferBuildModuleCommandLineParser : MacTransferBuildCommonCommandLineParser
	{
		[ValueUsageAttribute("Module Package Name", Optional = false, AlternateName1 = "pkg")]
		public string ModulePackageName;
	}
}
