using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace StandardClassesGenerator
{
	/// <summary>
	/// Runs every template of a generation definition (plan) embedded beside its templates.
	/// </summary>
	public class GenericGenerator : Generator
	{
		public void Generate(Assembly assembly, string ns, string plan, Dictionary<string, object> model, string outputPath)
		{
			Generation generation;
			using (Stream stream = assembly.GetManifestResourceStream(ns + "." + plan))
			{
				if (stream == null)
					throw new FileNotFoundException("Generation plan not found: " + ns + "." + plan);
				generation = (Generation)new XmlSerializer(typeof(Generation)).Deserialize(new XmlTextReader(stream));
			}
			m_TemplatesPath = null;
			OutputPath = outputPath;
			foreach (GenerationTemplate template in generation.UIComponents)
				Generate(assembly, ns, model, template);
		}
	}
}
