/*
 * Looks up a localized string for a toolbox description key, falling back to the key itself when
 * the lookup returns null or empty.
 */
using Jalnora.Packages.WebEditor.GxHtmlEditor;
using System.Windows.Forms;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers;
namespace Jalnora.Packages.Editors.Web
{
    internal static class ToolboxHelper
    {
        internal static string resolveDescription(string description)
        {
            string localizedDescription = Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString(description);
            if (string.IsNullOrEmpty(localizedDescription))
            {
                localizedDescription = description;
            }
            return localizedDescription;
        }
    }
}
