/*
 * Lazily creates one shared configuration, on the first read of Current, and keeps it from then
 * on. Its templates directory is the "Themes\Templates" folder under the application's startup
 * path.
 */
using System;

using System.IO;
using System.Drawing.Design;


using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Objects.Themes.Configuration
{
    public class ThemesConfiguration
    {
        private String m_templatesDirectory;

        public String TemplatesDirectory
        {
            get { return m_templatesDirectory; }
        }

        private static ThemesConfiguration m_current;
        public static ThemesConfiguration Current
        {
            get
            {
                if (m_current == null)
                {
                    m_current = GetCurrentThemesConfiguration();
                }

                return m_current;
            }
        }

        private sealed class ConfigurationConstants
        {
            internal const string THEMES_DIRECTORY = "Themes";
            internal const string TEMPLATES_DIRECTORY = "Themes\\Templates";
        }

        private static ThemesConfiguration GetCurrentThemesConfiguration()
        {
            return GetDefaultThemesConfiguration();
        }

        private static ThemesConfiguration GetDefaultThemesConfiguration()
        {
            ThemesConfiguration defaultTheme = new ThemesConfiguration();
            // For example, a startup path of "App" gives "App\Themes\Templates".
            defaultTheme.m_templatesDirectory = Path.Combine(PathHelper.StartupPath, ConfigurationConstants.TEMPLATES_DIRECTORY);
            return defaultTheme;
        }
    }
}
