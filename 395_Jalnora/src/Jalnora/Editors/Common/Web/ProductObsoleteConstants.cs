using System;
using System.Linq;

namespace Jalnora.Editors.Common.Web
{
    /// <summary>
    /// Pass these as the ObsoleteAttribute error argument: false yields a warning, true an error.
    /// Constants compile into callers, so changes need rebuilding them.
    /// </summary>
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Flag to indicate an obsolete Method should cause a compilation warning because it is going to be obsolete from 18
        /// </summary>
        public const Boolean OBSOLETE_FROM_18 = false;

        /// <summary>
        /// Flag to indicate an obsolete Method should cause a compilation except because it is going to be obsolete from 18
        /// </summary>
        public const Boolean OBSOLETE_FROM_18_ERROR = true;
    }
}
