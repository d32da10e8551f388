/*
 * Declares two compile-time boolean flags visible only inside this assembly.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Editors.BrowserLayout
{
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are copied into the code using them, so changes need recompiling it.
        /// </summary>
        public const bool OBSOLETE_FROM_18                = false;
        public const bool OBSOLETE_FROM_18_ERROR          = true;
        
    }
}
