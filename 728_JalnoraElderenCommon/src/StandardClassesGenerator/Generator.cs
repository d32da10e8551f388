using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Antlr4.StringTemplate;

namespace StandardClassesGenerator
{
	/// <summary>
	/// Renders templates embedded in an assembly ('$'-delimited StringTemplate, as the generators'
	/// templates are) with the values of a model, each into a file under OutputPath.
	/// </summary>
	public class Generator
	{
		/// <summary>
		/// The generator being generated for; templates read it as "Generator" unless the model gives one.
		/// </summary>
		public static string sCurrentGenerator;

		/// <summary>
		/// The templates' folder, relative to the namespace the resources are looked up in.
		/// </summary>
		protected string m_TemplatesPath;

		public string OutputPath { get; set; }

		protected void Generate(Assembly assembly, string ns, Dictionary<string, object> model, GenerationTemplate template)
		{
			string resourcePrefix = string.IsNullOrEmpty(m_TemplatesPath) ? ns : ns + "." + m_TemplatesPath;
			string text;
			using (Stream stream = assembly.GetManifestResourceStream(resourcePrefix + "." + template.Name))
			{
				if (stream == null)
					throw new FileNotFoundException("Template not found: " + resourcePrefix + "." + template.Name);
				using (StreamReader reader = new StreamReader(stream))
					text = reader.ReadToEnd();
			}

			Template st = new Template(text, '$', '$');
			foreach (KeyValuePair<string, object> entry in model)
				st.Add(entry.Key, entry.Value);
			if (!model.ContainsKey("Generator"))
				st.Add("Generator", sCurrentGenerator);

			string outputFile = Path.Combine(OutputPath, string.IsNullOrEmpty(template.Output) ? template.Name : template.Output);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(outputFile)));
			File.WriteAllText(outputFile, st.Render());
		}
	}
}
