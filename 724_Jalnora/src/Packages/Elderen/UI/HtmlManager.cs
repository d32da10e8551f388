/*
 * Resolves the file path of an HTML start page under the packages directory and pairs it with the
 * StartPageManager that the page's script calls into. It prefers a copy in a folder named after
 * the current UI culture's two-letter language code and otherwise falls back to the en folder.
 */
using System.IO;
using System.Threading;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Layers.Framework;

namespace Jalnora.Packages.Elderen.UI
{
	/// <summary>
	/// Handles the pages to be shown in the browser
	/// </summary>
	public class HtmlManager
	{
		static readonly HtmlManager m_Manager = new HtmlManager();	
		static public HtmlManager Manager { get { return m_Manager; } }
		
		readonly StartPageManager PageManager = new StartPageManager();

		const string START_PAGE_NAME	 = "ThemeEditorMain.htm";
		const string KB_START_PAGE_NAME	 = "ThemeEditorProjectStartPage.htm";

		public StartPageSettings GetOpenKBPage()
		{
			return new StartPageSettings(StartPageForKB())
			{
				ObjectForScripting = PageManager
			};
		}

		string StartPageForKB()
		{
			return GetPage(KB_START_PAGE_NAME);
		} 


		public StartPageSettings GetLandingPage()
		{
			return new StartPageSettings(CreateHtmlTemplate())
			{
				ObjectForScripting = PageManager
			};
		}

		string CreateHtmlTemplate()
		{
			return GetPage(START_PAGE_NAME);
		}

		/// <summary>
		/// For the UI culture "es", this returns root/es/&lt;page&gt; if that file exists,
		/// otherwise root/en/&lt;page&gt;. The file in the en folder is not checked for existence.
		/// </summary>
		string GetPage(string pageFileName)
		{
			string root = GeneralPackageManager.Manager.PackagesDirectory;
			string uiCultureFile = Path.Combine(
									Path.Combine(root, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName), 
									pageFileName);
			
			if (File.Exists(uiCultureFile))
				return uiCultureFile;

			return Path.Combine(Path.Combine(root, "en"), pageFileName);
		}
	}
}
