/*
 * Resolves the path of a static start-page HTML file next to the executing assembly and wraps it
 * in StartPageSettings whose script object is a shared StartPageManager. Both public getters go
 * through GetPage, which prefers a folder named for the current UI culture's two-letter language
 * and falls back to "en".
 */
using System.IO;
using System.Threading;
using System.Reflection;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI
{
    public class HtmlManager
    {
        /// <summary>
        /// Since Manager is a singleton, every returned settings object exposes this same
        /// StartPageManager instance to page scripts.
        /// </summary>
        private readonly StartPageManager PageManager = new StartPageManager();
        private const string START_PAGE_NAME = "StartPageStatic.htm";
        private const string KB_START_PAGE_NAME = "StartPageStatic.htm";

        // Singleton pattern
        private static readonly HtmlManager m_Manager = new HtmlManager();

        public static HtmlManager Manager
        {
            get
            {
                return HtmlManager.m_Manager;
            }
        }

        public StartPageSettings GetOpenKBPage()
        {
            // GetPage returns a file path, not HTML text, and that path is passed on unchanged.
            string htmlTemplate = StartPageForKB();
            return new StartPageSettings(htmlTemplate)
            {
                ObjectForScripting = PageManager
            };
        }

        private string StartPageForKB()
        {
            return GetPage(KB_START_PAGE_NAME);
        }

        public StartPageSettings GetLandingPage()
        {
            string htmlTemplate = CreateHtmlTemplate();
            return new StartPageSettings(htmlTemplate)
            {
                ObjectForScripting = PageManager
            };
        }

        private string CreateHtmlTemplate()
        {
            return GetPage(START_PAGE_NAME);
        }

        private string GetPage(string pageFileName)
        {
            string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";
            // For UI culture fr-FR this checks <assembly folder>\fr\<page file>.
            string filePath = Path.Combine(Path.Combine(assemblyFolder, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName), pageFileName);
            if (File.Exists(filePath))
                return filePath;

            // The fallback path is returned without checking that the file exists.
            return Path.Combine(Path.Combine(assemblyFolder, "en"), pageFileName);
        }
    }
}
