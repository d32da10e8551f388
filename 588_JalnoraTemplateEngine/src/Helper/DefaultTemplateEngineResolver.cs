// Written from its callers: the resolver TemplateGenerator, TemplateCompiler and Template use when
// none is set.
namespace Jalnora.TemplateEngine.Helper
{
	using System;
	using System.IO;

	/// <summary>
	/// A template name is a path (relative ones against the current folder, ".dkt" added when it has
	/// no extension); an attribute mark $name$ stands for the template variable of that name.
	/// </summary>
	[Serializable]
	public class DefaultTemplateEngineResolver : ITemplateResolver
	{
		public string TemplateResolve(string templateName)
		{
			if (templateName == null)
			{
				return null;
			}
			string path = Path.GetFullPath(templateName);
			if (!File.Exists(path) && Path.GetExtension(path) == "")
			{
				path += ".dkt";
			}
			return path;
		}

		public string AttributeResolve(string attribute)
		{
			return attribute;
		}
	}
}
