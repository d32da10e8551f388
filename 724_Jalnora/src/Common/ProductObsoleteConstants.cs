#region System.Symbol

using System;

#endregion

namespace Jalnora.Common
{
    /// <summary>
    /// Indicates where to obsolete symbols
    /// </summary>
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// Obsolete symbol in from version 1.0 if false, obsolete warning, if true, obsolete error
        /// </summary>
        public const bool OBSOLETE_FROM_1 = true;

        /// <summary>
        /// Obsolete symbol in from version 5.0 if false, obsolete warning, if true, obsolete error
        /// </summary>
        public const bool OBSOLETE_FROM_5 = false;

        /// <summary>
        /// Obsolete symbol in from version 4.0 and in Error state becasue must be removed in 5.0 version
        /// </summary>
        public const bool OBSOLETE_FROM_5_ERROR = true;
    }
}
