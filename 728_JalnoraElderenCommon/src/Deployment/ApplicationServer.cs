/*
 * Holds one application server entry: its name, template file path and optional build setting,
 * with the description used as its display text.
 */
namespace Jalnora.Elderen.Common.Deployment
{
	public class ApplicationServer
	{
		public ApplicationServer(string appServerName, string templateName, string description)
		{
			Name = appServerName;
			TemplateFileName = templateName;
			Description = description;
		}

		public string Name { get; set; }
		public string Description { get; set; }
		public string TemplateFileName { get; set; }
		public string MSBuild { get; set; }

		public override string ToString()
		{
			return Description;
		}
	}
}
