/*
 * A command-line parser built on CommandLineParser, with one optional Culture value that also
 * accepts the short name c.
 */
using Jalnora.Common.Helpers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ThemeEditor
{
	internal class TEDCommandLineParser : CommandLineParser
	{
		[ValueUsage("Culture", Optional = true, AlternateName1 = "c")]
		public string Culture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string GetModuleName()
		{
			return null;
		}
	}
}
