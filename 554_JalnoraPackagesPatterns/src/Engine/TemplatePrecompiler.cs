/*
 * Precompiles the template files named by the registered pattern definitions. Start walks each
 * definition, prepares one generator parameter set for it, and passes every distinct full template
 * path that GetTemplates yields to the generator's Precompile.
 */
using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Packages.Patterns.Definition;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// Pre-compiles templates defined by pattern definition
	/// </summary>
	static class TemplatePrecompiler
	{
		public static void Start()
		{
			foreach (PatternDefinition definition in PatternEngine.Patterns)
			{
				GeneratorParameters parameters = new GeneratorParameters();
				DefaultProvider.PrepareTemplateParameters(parameters);
				// Distinct keeps a file from being precompiled twice when several objects or parts
				// name the same template path.
				foreach (string templateFile in GetTemplates(definition).Distinct())
					Jalnora.Common.Helpers.Templates.Generator.Precompile(templateFile, parameters);
			}
		}

		/// <summary>
		/// Gets full qualified file path for each template in the pattern definition.
		/// </summary>
		/// <param name="definition"></param>
		/// <returns></returns>
		private static IEnumerable<string> GetTemplates(PatternDefinition definition)
		{
			foreach (PatternObject patternObject in definition.Objects)
			{
				// Objects and parts with no template are skipped. Template paths are relative to
				// the definition's base folder.
				if (!String.IsNullOrEmpty(patternObject.Template))
					yield return Path.Combine(definition.DefinitionBasePath, patternObject.Template);
				foreach (PatternObjectPart patternObjectPart in patternObject.Parts)
				{
					if (!String.IsNullOrEmpty(patternObjectPart.Template))
						yield return Path.Combine(definition.DefinitionBasePath, patternObjectPart.Template);
				}
			}
		}
	}
}
