namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Manager used to call UI extensions to set dynamic definitions in the UI.
    /// </summary>
    public interface IDefinitionManager
    {
        /// <summary>
        /// Add dynamic definitions used for syntax highlighting.
        /// </summary>
        /// <param name="languageSyntax">The language syntax.</param>
        void AddDynamicDefinitions(ILanguageSyntax languageSyntax);
    }
}
