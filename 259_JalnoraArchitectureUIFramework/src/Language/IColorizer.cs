using Jalnora.Architecture.Language;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Language-specific colorizer for a document
    /// </summary>
    public interface IColorizer
    {
        /// <summary>
        /// Name of the file the colorizer reads its settings from.
        /// </summary>
        string ConfigurationFile { get; }
    }
}
