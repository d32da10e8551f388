using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Templates;
using Xunit;

namespace Parts.Tests
{
	// Issue 16: 209's template generator runs a .dkt through 588's engine (its parser, generator and
	// in-memory compile); the template's properties take the parameters by name.
	public class TemplateEngineTests
	{
		static string Run(string text, out List<string> errors)
		{
			// The template's class is named after its file, so the name starts with a letter.
			string path = Path.Combine(Path.GetTempPath(), "Template" + Path.GetRandomFileName().Replace(".", "") + ".dkt");
			File.WriteAllText(path, text);
			var parameters = new Generator.GeneratorParameters();
			parameters.Properties["Name"] = "World";
			parameters.Properties["Count"] = 3;
			try { return Generator.GenerateToString(path, parameters, out errors); }
			finally { File.Delete(path); }
		}

		[Fact]
		public void ATemplateWithAVariableALoopAndAConditionIsFilledIn()
		{
			List<string> errors;
			string output = Run("<%@ Template Language=\"C#\" %>\n<%@ Property Name=\"Name\" Type=\"string\" %>\n<%@ Property Name=\"Count\" Type=\"int\" %>\n" +
				"Hello <%= Name %>!\n<% for (int i = 1; i <= Count; i++) { %>[<%= i %> <% if (i % 2 == 0) { %>even<% } else { %>odd<% } %>]<% } %>", out errors);
			Assert.Empty(errors);
			Assert.Contains("Hello World!", output);
			Assert.Contains("[1 odd][2 even][3 odd]", output.Replace("\n", "").Replace("\r", ""));
		}

		// An unclosed block and an unknown name are refused with the engine's and the compiler's errors.
		[Fact]
		public void ABrokenTemplateGivesItsErrorsAndNoText()
		{
			List<string> errors;
			Assert.Equal("", Run("<%@ Template Language=\"C#\" %>\nHello <% if (true) {", out errors));
			Assert.Contains(errors, e => e.Contains("%>"));
			Assert.Equal("", Run("<%@ Template Language=\"C#\" %>\n<%= Missing %>", out errors));
			Assert.Contains(errors, e => e.Contains("CS0103"));
		}

		// Issue 25: a pattern default's template run as 601's Connector readies the generator and 338's
		// DefaultManager runs it, with the parameters 554's DefaultProvider prepares (its imports reach
		// the template) and the entry source; an engine error comes back as the exception
		// DefaultManager reports.
		[Fact]
		public void ADefaultsTemplateRunsWithItsProvidersParametersAndReportsTheEngineError()
		{
			string path = Path.Combine(Path.GetTempPath(), "Default" + Path.GetRandomFileName().Replace(".", "") + ".dkt");
			// As 601's Connector.StartPackages readies the generator: the packages folder and the temporary folder.
			Generator.AddAssemblyPath(AppDomain.CurrentDomain.BaseDirectory);
			Generator.TempPath = Path.Combine(Path.GetTempPath(), "GenXpad");
			Generator.CleanTempPath();
			var parameters = new Generator.GeneratorParameters();
			Jalnora.Packages.Patterns.DefaultProvider.PrepareTemplateParameters(parameters);
			parameters.SetParameterValue(Generator.GeneratorParameters.ParameterSource, new MemoryStream(Encoding.UTF8.GetBytes("a,b,c")));
			var content = new StringContentProvider();
			try
			{
				File.WriteAllText(path, "<%@ Template Language=\"C#\" %>\n<%@ Property Name=\"Source\" Type=\"System.IO.Stream\" %>\n" +
					"<% string[] items = new System.IO.StreamReader(Source).ReadToEnd().Split(','); %><%= typeof(Transaction).Name %>:" +
					"<% foreach (string item in items) { %><% if (item != \"b\") { %>[<%= item %>]<% } %><% } %>");
				Generator.TemplateHelper.ProcessTemplate(path, parameters, content.TextWriter, false);
				Assert.Equal("Transaction:[a][c]", content.GetContent().Trim());

				File.WriteAllText(path, "<%@ Template Language=\"C#\" %>\n<% if (true) {");
				var error = Assert.Throws<InvalidOperationException>(() => Generator.TemplateHelper.ProcessTemplate(path, parameters, content.TextWriter, false));
				Assert.Contains("syntacticals errors", error.Message);
			}
			finally { File.Delete(path); }
			Assert.Throws<FileNotFoundException>(() => Generator.TemplateHelper.ProcessTemplate(path, parameters, null, true));
		}
	}
}
