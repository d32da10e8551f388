using System.Collections.Generic;
using System.IO;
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
	}
}
