/*
 * Gives the editor the path of the syntax-colouring configuration file for one object class and
 * part.
 */
using System;
using System.IO;

using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class RulesColorizer : IColorizer
	{
		private string m_ConfigurationFile;

		public RulesColorizer(ILanguageManager languageManager, string basePath, Guid objClass, Guid partGuid)
		{
			// The file name comes from the language configuration and is joined onto the startup
			// path.
			m_ConfigurationFile = Path.Combine(basePath, languageManager.Configuration.GetSyntaxColorFile(objClass, partGuid));
		}

		public string ConfigurationFile
		{
			get
			{
				return m_ConfigurationFile;
			}
		}
	}
}
