/*
 * Turns a curl command line into a procedure object in the model. Generate creates and names the
 * procedure and adds an HttpClient variable. It builds the source by parsing the command with
 * CurlParser and rendering the embedded CurlCodeTemplate.st with the parsed result bound to
 * "curl". The procedure is always saved with validation skipped; when it fails validation, its
 * source is first wrapped in a block comment with a note.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.CalroRa.Helpers;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("3DFDA41F-E1B6-4CF9-8FD1-146FD95847BA")]
	public class CurlGeneratorService : AbstractService, Jalnora.Elderen.Common.Services.ICurlGeneratorService
	{
		public void Generate(KBModel model, string procName, string procDescription, KBObject parent, string curlCommand)
		{
			Procedure proc = Procedure.Create(model);
			proc.Name = procName;
			proc.Description = procDescription;
			proc.Parent = parent;

			string source = GetSource(curlCommand);

			proc.ProcedurePart.Source = source;

			var v = new Jalnora.Elderen.Common.Variable("HttpClient", proc.Variables);
			DataType.ParseInto(model, "HttpClient", v);
			proc.Variables.Add(v);

			if (!proc.Validate())
			{
				proc.ProcedurePart.Source = "/* \r\n" +
					"The code was commented because of an error while validating. Please check generated quotes and uncomment the code\r\n" +
					proc.ProcedurePart.Source + "*/";
			}

			proc.Save(new KBObjectSavePreferences { SkipValidation = true });
		}

		private string GetSource(string curlSource)
		{
			var curl = CurlParser.FromString(curlSource);

			string templateContent;
			const string templatePath = "Jalnora.Packages.CalroRa.Templates.CurlCodeTemplate.st";
			var assembly = Assembly.GetExecutingAssembly();
			// The resource name must match the embedded name exactly; GetManifestResourceStream
			// returns null for an unknown name.
			using (var stream = assembly.GetManifestResourceStream(templatePath))
			{
				using (var streamReader = new StreamReader(stream))
				{
					templateContent = streamReader.ReadToEnd();
				}
			}

			// Template expressions are delimited by '$' on both sides, as in $curl$.
			var templateGroup = new TemplateGroup('$', '$');
			var template = new Antlr4.StringTemplate.Template(templateGroup, templateContent);

			template.Add("curl", curl);
			var result = template.Render();

			return result;
		}
	}
}
