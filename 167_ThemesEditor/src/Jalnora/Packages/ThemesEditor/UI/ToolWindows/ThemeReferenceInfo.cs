/*
 * Pairs a theme name, shown as link text, with the style position that clicking it opens.
 */
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
    internal class ThemeReferenceInfo
    {
        public string ThemeName { get; set; }
        public ThemeStylePosition StylePosition { get; set; }
    }
}
