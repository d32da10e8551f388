using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Highlighting styles configuratior
	/// </summary>
    public interface IHighlightingStyleConfig
    {
        /// <summary>
        /// Clears the highlighting styles.
        /// </summary>
		void ClearHighlightingStyles();

        /// <summary>
        /// Updates the highlighting style.
        /// </summary>
        /// <param name="style"></param>
        void UpdateHighlightingStyle(IHighlightingStyle style);

        /// <summary>
        /// Gets the styles.
        /// </summary>
        /// <value>The styles.</value>
        IEnumerable<IHighlightingStyle> GetHighlightingStyles();

        /// <summary>
        /// Occurs when [on a highlighting style was added].
        /// </summary>
        event EventHandler<HighlightingStyleEventArgs> HighlightingStyleUpdated;
    }
}
