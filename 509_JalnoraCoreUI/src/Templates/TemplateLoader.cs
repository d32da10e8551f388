using System;
using System.IO;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common.Helpers.Generics;

namespace Jalnora.Core.UI.Templates
{
	/// <summary>
	/// Reads the knowledge base templates offered by the new knowledge base dialogs.
	/// </summary>
	public static class TemplateLoader
	{
		/// <summary>The template in that file; null when there is no such file or it holds no template.</summary>
		public static KbTemplate Get(string templateFile)
		{
			if (string.IsNullOrEmpty(templateFile) || !File.Exists(templateFile))
				return null;
			try
			{
				return XmlSerializer<KbTemplate>.Deserialize(templateFile);
			}
			catch (InvalidOperationException)
			{
				return null;
			}
		}
	}
}
