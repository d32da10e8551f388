/*
 * Contract for a theme part preview: set or read a source string, pass one to a browser, find a
 * rule.
 */
namespace Jalnora.Packages.ThemesEditor.UI.Controls
{
    internal interface IThemePartPreview
    {
        void SetSource(string source);
        string GetSource();
        void SetBrowser(string source);
        void GoToSourceDefinition(string styleRuleName, bool changeView);
        bool IsSourceSelected();
    }
}
