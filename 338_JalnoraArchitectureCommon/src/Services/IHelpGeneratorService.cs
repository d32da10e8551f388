/*
 * Help generation service: Generate builds help from options, and Import reads a gxl file with
 * options. Each of them can also report progress to a listener, and the KBObjectRequest event
 * carries object status.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Services
{
	public interface IHelpGeneratorService: IGxService
	{
		event EventHandler<KBObjectStatusArgs> KBObjectRequest;
		bool Generate(ApplicationHelpGeneratorOptions options);
		bool Generate(ApplicationHelpGeneratorOptions options, IProgressListener listener);
		bool Import(string gxlFileName, ApplicationHelpImportOptions options);
		bool Import(string gxlFileName, ApplicationHelpImportOptions options, IProgressListener listener);
	}
}
