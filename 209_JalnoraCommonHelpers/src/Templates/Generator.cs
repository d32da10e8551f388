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
		/// Runs a template (.dkt) through the template engine (588: TemplateCompiler, compiled in
		/// memory) with the parameters' imports and assemblies besides the template's own: the
		/// parameters' properties are set on the template's properties by name, and
		/// its output is given back. A missing template, or one that does not compile, gives an
		/// empty string with the errors in <paramref name="errors"/>.
		/// </summary>
		public static string GenerateToString(string templatePath, GeneratorParameters parameters, out List<string> errors)
		{
			errors = new List<string>();
			if (!File.Exists(templatePath))
			{
				errors.Add("Template not found: " + templatePath);
				return string.Empty;
			}
			Jalnora.TemplateEngine.TemplateCompiler compiler = new Jalnora.TemplateEngine.TemplateCompiler(templatePath, true);
			if (parameters != null)
			{
				compiler.Imports.AddRange(parameters.Imports);
				foreach (string assembly in parameters.Assemblies)
				{
					string reference = FindAssembly(assembly);
					if (reference != null)
						compiler.References.Add(reference);
				}
			}
			compiler.Compile();
			if (compiler.Errors.Count > 0)
			{
				errors.AddRange(compiler.Errors);
				return string.Empty;
			}
			List<object[]> properties = new List<object[]>();
			if (parameters != null)
			{
				foreach (KeyValuePair<string, object> property in parameters.Properties)
					properties.Add(new object[] { property.Key, property.Value });
			}
			return Jalnora.TemplateEngine.TemplateUtil.ApplyTemplate(compiler, properties.ToArray());
		}

		/// <summary>
		/// The file of an assembly a template references by name: in the folders added with
		/// <see cref="AddAssemblyPath"/>, else one loaded by that name. A name found in neither is
		/// one whose parts this build holds in the library the engine always references.
		/// </summary>
		static string FindAssembly(string name)
		{
			foreach (string path in assemblyPaths)
			{
				string file = Path.Combine(path, name + ".dll");
				if (File.Exists(file))
					return file;
			}
			foreach (System.Reflection.Assembly loaded in System.AppDomain.CurrentDomain.GetAssemblies())
			{
				if (loaded.GetName().Name == name && !string.IsNullOrEmpty(loaded.Location))
					return loaded.Location;
			}
			return null;
		}

		/// <summary>
		/// Writes what the template gives (see <see cref="GenerateToString"/>) to the destination
		/// file, in the parameters' encoding; nothing is written when the template is missing.
		/// </summary>
		public static void GenerateFile(string templatePath, string destinationPath, GeneratorParameters parameters, out List<string> errors)
		{
			string text = GenerateToString(templatePath, parameters, out errors);
			if (errors.Count == 0)
				File.WriteAllText(destinationPath, text, parameters.Encoding ?? System.Text.Encoding.UTF8);
		}

		/// <summary>
		/// Writes what the template gives (see <see cref="GenerateToString"/>) to the writer; false,
		/// with nothing written, when the template is missing or does not compile (the errors in
		/// <paramref name="errors"/>). Called by 366's and 762's template runners for .dkt templates
		/// and by 604's prompts.
		/// </summary>
		public static bool Generate(TextWriter writer, string templatePath, GeneratorParameters parameters, out List<string> errors)
		{
			string text = GenerateToString(templatePath, parameters, out errors);
			if (errors.Count > 0)
				return false;
			writer.Write(text);
			return true;
		}

		/// <summary>
		/// Readies a template ahead of its first use: it is checked to be there (each run compiles
		/// it, see <see cref="GenerateToString"/>).
		/// </summary>
		public static void Precompile(string templatePath, GeneratorParameters parameters)
		{
			if (!File.Exists(templatePath))
				throw new FileNotFoundException("Template not found: " + templatePath, templatePath);
		}

		/// <summary>
		/// Runs a template for a default (through <see cref="GenerateToString"/>). A new
		/// object's template has no output to keep; otherwise the output goes to the writer. A
		/// missing template throws FileNotFoundException, one the engine refuses its errors.
		/// </summary>
		public static class TemplateHelper
		{
			public static void ProcessTemplate(string templatePath, GeneratorParameters parameters, TextWriter output, bool newObject)
			{
				List<string> errors;
				string text = GenerateToString(templatePath, parameters, out errors);
				if (errors.Count > 0 && !File.Exists(templatePath))
					throw new FileNotFoundException(errors[0], templatePath);
				if (errors.Count > 0)
					throw new System.InvalidOperationException(string.Join(System.Environment.NewLine, errors));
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

			/// <summary>
			/// The assemblies a template references and the namespaces it imports.
			/// </summary>
			public List<string> Assemblies { get; } = new List<string>();

			public List<string> Imports { get; } = new List<string>();

			/// <summary>
			/// The encoding of the file a template writes (UTF-8 when none is set).
			/// </summary>
			public System.Text.Encoding Encoding { get; set; }

			public void SetParameterValue(string name, object value)
			{
				Properties[name] = value;
			}
		}
	}
}
