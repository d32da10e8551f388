using System.Collections.Generic;
using Jalnora.Architecture.Language;

namespace Jalnora.Elderen.Common.Controls
{
    /// <summary>
    /// An object that can provide a set of controls should derive from this type.
    /// </summary>
    public interface IGxControlProvider : ICodeDocumentInfoProvider
    {
        /// <summary>
        /// Gets the set of VIZUAL GX controls that are provided.
        /// </summary>
        /// <returns>The Elderen Controls that are provided.</returns>
        IEnumerable<IGxControl> GetControls();
    }
}
