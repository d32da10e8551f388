namespace Jalnora.Architecture.UI.Framework
{
    /// <summary>
    /// Optional UI features
    /// </summary>
    public enum Features
    {
        /// <summary>
        /// Categories
        /// </summary>
        Categories = 0,
        /// <summary>
        /// Quick access
        /// </summary>
        QuickAccess = 1,
        /// <summary>
        /// HTML generation through REST services
        /// </summary>
        HTMLGenerationRESTSupport = 2,
        /// <summary>
        /// Windows of the application's own design
        /// </summary>
        CustomWindowApplication = 3,
        /// <summary>
        /// No feature
        /// </summary>
        None = -1
    }
}
