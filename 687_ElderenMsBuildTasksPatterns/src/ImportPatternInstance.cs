/*
 * MSBuild task that imports pattern instance files into KB's design model for a given pattern. It
 * first resolves the pattern and checks that the file list is neither null nor empty. It then asks
 * the pattern implementation's import helper for its import parameters and passes them, with the
 * files, to the instance importer.
 */
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.MsBuild.Common;
using Jalnora.Packages.Patterns.Engine;
using Elderen.MsBuild.Tasks.Patterns.Resources;

namespace Elderen.MsBuild.Tasks.Patterns
{
	public class ImportPatternInstance : KBTask
	{
		protected override bool ExecuteTask()
		{
			PatternDefinition pattern = PatternHelper.GetPattern(Pattern);
			if (pattern == null)
			{
				return false;
			}
			if ((InstanceFiles == null) || (InstanceFiles.Length == 0))
			{
				CommonServices.Output.AddErrorLine(Messages.FormatMissingParameter("InstanceFiles"));
				return false;
			}
			ImportParameters importParameters;
			ImportHelper.RequiresParameters(KB.DesignModel,
				pattern.PatternImplementation.GetImportHelper(), out importParameters);
			return InstanceImport.ImportFiles(KB.DesignModel, pattern, InstanceFiles, importParameters);
		}

		protected override string Name
		{
			get { return Messages.ImportPatternInstance; }
		}

		[Required]
		public string Pattern { get; set; }
		[Required]
		public string[] InstanceFiles { get; set; }
	}
}
