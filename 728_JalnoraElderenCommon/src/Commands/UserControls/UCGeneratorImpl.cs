/*
 * Generates user-control files from templates. It deserializes an embedded XML definition into a
 * Generation, sets the template and output paths, and then runs every UIComponents template
 * against the supplied parameters.
 */
using StandardClassesGenerator;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	internal class UCGeneratorImpl: Generator
	{
		public void GenerateUserControl(string modelName, Dictionary<string, object> parameters, string outputDirectory)
		{
			// The generator name must be set before generation starts.
			sCurrentGenerator = modelName;

			Generate("Jalnora.Genexus.Common.Commands.UserControls.UserControlStandards.xml", parameters, outputDirectory);
		}

		private void Generate(string definition, Dictionary<string, object> parameters, string outputDirectory)
		{
			XmlSerializer deserializer = new XmlSerializer(typeof(Generation)); ;
			// The definition is read from this assembly's embedded resources, so the name must
			// match the resource name exactly.
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(definition))
			{
				Generation genSpec = (Generation)deserializer.Deserialize(new XmlTextReader(stream));
				// Both paths are set before GenerateUIComponents, because the base generator uses
				// them for every template.
				m_TemplatesPath = @"Templates";
				OutputPath = outputDirectory;
				GenerateUIComponents(parameters, genSpec);
			}
		}
		protected void GenerateUIComponents(Dictionary<string, object> model, Generation genSpec)
		{
			foreach (GenerationTemplate cont in genSpec.UIComponents)
			{
				// Each template is resolved from this assembly under the given resource namespace.
				Generate(Assembly.GetExecutingAssembly(),
						   "Jalnora.Genexus.Common.Commands.UserControls",
						   model, cont);
			}
		}
	}
}
