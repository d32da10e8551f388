using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.Templates
{
	/// <summary>
	/// The template generator. Holds the parameters a template runs with.
	/// </summary>
	public class Generator
	{
		private static readonly List<string> assemblyPaths = new List<string>();

		/// <summary>
		/// The folder the generator writes its temporary files to.
		/// </summary>
		public static string TempPath { get; set; }

		/// <summary>
		/// Adds a folder where the assemblies that templates reference are looked for.
		/// </summary>
		public static void AddAssemblyPath(string path)
		{
			if (!assemblyPaths.Contains(path))
				assemblyPaths.Add(path);
		}

		/// <summary>
		/// Empties the temporary folder, leaving the folder itself.
		/// </summary>
		public static void CleanTempPath()
		{
			DirectoryInfo temp = new DirectoryInfo(TempPath);
			if (!temp.Exists)
				return;
			foreach (FileInfo file in temp.GetFiles())
				file.Delete();
			foreach (DirectoryInfo dir in temp.GetDirectories())
				dir.Delete(true);
		}

		/// <summary>
		/// Stand-in for the template engine (.dkt templates compiled into assemblies), which the
		/// tree does not hold: the template's text is given back as it is, with no code run and no
		/// parameter read. A missing template is reported in <paramref name="errors"/>.
		/// </summary>
		public static string GenerateToString(string templatePath, GeneratorParameters parameters, out List<string> errors)
		{
			errors = new List<string>();
			if (!File.Exists(templatePath))
			{
				errors.Add("Template not found: " + templatePath);
				return string.Empty;
			}
			return File.ReadAllText(templatePath);
		}

		/// <summary>
		/// Runs a template for a default (stand-in: see <see cref="GenerateToString"/>). A new
		/// object's template has no output to keep; otherwise the output goes to the writer.
		/// </summary>
		public static class TemplateHelper
		{
			public static void ProcessTemplate(string templatePath, GeneratorParameters parameters, TextWriter output, bool newObject)
			{
				List<string> errors;
				string text = GenerateToString(templatePath, parameters, out errors);
				if (errors.Count > 0)
					throw new FileNotFoundException(errors[0], templatePath);
				if (!newObject && output != null)
					output.Write(text);
			}
		}

		/// <summary>
		/// The named values a template reads; the entry source of a default is one of them.
		/// </summary>
		public class GeneratorParameters
		{
			public const string ParameterSource = "Source";

			public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

			public void SetParameterValue(string name, object value)
			{
				Properties[name] = value;
			}
		}
	}
}
