/*
 * Describes the HTML language to the editor framework under the name "Html". The constructor
 * builds a colorizer from the startup path, keeps the supplied config initializer and creates a
 * base drag-drop manager. The three properties then return those same instances each time. The
 * colorizer only records where its definition file lives.
 */
using System;
using System.IO;
using Jalnora.Architecture.UI.Framework.Language;

namespace Jalnora.Packages.WebEditor.HtmlLanguage
{
	public class HtmlLanguage : BaseLanguageInfo
	{
		private IColorizer m_Colorizer;
		private ILanguageConfigInitializer m_ConfigInitializer;
		private IDragDropManager m_DragDropManager;

		public HtmlLanguage(string startupPath, Guid objClass, Guid partGuid, ILanguageConfigInitializer configInitializer)
			: base("Html")
		{
			m_Colorizer = new HtmlColorizer(startupPath);
			m_ConfigInitializer = configInitializer;
			m_DragDropManager = new BaseDragDropManager();
		}

		public override IColorizer Colorizer
		{
			get { return m_Colorizer; }
		}

		public override ILanguageConfigInitializer ConfigInitializer
		{
			get { return m_ConfigInitializer; }
		}

		public override IDragDropManager DragDropManager
		{
			get { return m_DragDropManager; }
		}
	}

	public class HtmlColorizer : IColorizer
	{
		private string m_ConfigurationFile;

		public HtmlColorizer(string basePath)
		{
			// With basePath "C:\App" this gives "C:\App\Packages\HTMLDefinition.xml".
			m_ConfigurationFile = Path.Combine(basePath, "Packages\\HTMLDefinition.xml");
		}

		public string ConfigurationFile
		{
			get { return m_ConfigurationFile; }
		}

	}
}
