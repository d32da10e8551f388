/*
 * Builds the path to the XML definitions file once, at construction, and exposes it read-only as
 * the colorizer's configuration file.
 */
using Jalnora.Architecture.UI.Framework.Language;
using System.ComponentModel.Design;
using System.IO;

namespace Jalnora.GXplorer.UI.ConditionEditors
{
    internal class ConditionColorizer : IColorizer
    {
		private string m_ConfigurationFile;

		public ConditionColorizer(string basePath)
        {
            m_ConfigurationFile = Path.Combine(basePath, @"Definitions\AldanixConditions.xml");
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
