/*
 * Lazily wraps the package's generated string resources in a GxResourceManager on first read of
 * Strings and returns that same instance afterward.
 */
using Jalnora.Architecture.Common;
using Jalnora.Editors.Common.Web;

namespace Jalnora.Packages.WebEditor.GxHtmlEditor
{
    internal class PackageResources
    {
        private static GxResourceManager m_Strings;

        public static GxResourceManager Strings
        {
            get
            {
                if (m_Strings == null)
                {
                    // The culture used is whatever the generated class holds at this first read.
                    m_Strings = new GxResourceManager(global::Jalnora.Packages.Editors.Web.Resources.Strings.ResourceManager, global::Jalnora.Packages.Editors.Web.Resources.Strings.Culture);
                }
                return m_Strings;
            }
        }

    }
}
