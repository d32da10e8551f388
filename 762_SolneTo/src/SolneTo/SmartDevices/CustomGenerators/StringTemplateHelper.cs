/*
 * Reads a template file once as UTF-8 and renders it into output files using '$' delimiters. Each
 * GenerateFile call builds a fresh Template from the stored text, so parameters never carry over
 * between calls.
 */
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Generators;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SolneTo.SmartDevices.CustomGenerators
{
	class StringTemplateHelper
	{
		private readonly string templateFile;

		/// <summary>
		/// A missing file throws. The text is read here once, so later edits to the file are not
		/// picked up by this instance.
		/// </summary>
		public StringTemplateHelper(string templateFilePath)
		{
			if (File.Exists(templateFilePath) == false)
			{
				throw new ArgumentException($"Template file not found. {templateFilePath}");
			}

			templateFile = File.ReadAllText(templateFilePath, Encoding.UTF8);
		}

		public void GenerateFile(string outputFilePath, Dictionary<string, Object> parameters)
		{
			Template template = new Template(templateFile, '$', '$');
			template.Group.Listener = new GXSTErrorListener();
			// A null parameter dictionary renders the template with no attributes set.
			if (parameters != null)
			{
				foreach (KeyValuePair<string, object> parameter in parameters)
				{
					template.Add(parameter.Key, parameter.Value);
				}
			}

			// The output folder, including any missing parent folders, is created before the file
			// is written.
			DirectoryInfo directory = new DirectoryInfo(Path.GetDirectoryName(outputFilePath));
			if (!directory.Exists)
				directory.Create();

			using (var writer = new TemplateOutputWriter(outputFilePath, TEncoding.UTF8noBOM))
			{
				writer.Write(template.Render());
			}
		}
	}
}
