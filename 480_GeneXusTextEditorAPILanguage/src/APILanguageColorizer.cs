/*
 * Points the colorizer at an XML color definition inside a Definitions subfolder of the given base
 * path.
 */
using Jalnora.Architecture.UI.Framework.Language;
using System.IO;

namespace GeneXus.TextEditor.APILanguage
{
	public class APILanguageColorizer : IColorizer
	{
		public APILanguageColorizer(string basePath)
		{
			ConfigurationFile = Path.Combine(basePath, @"Definitions\APILanguageColorsDefinition.xml");
		}

		public string ConfigurationFile { get; }
	}
}
