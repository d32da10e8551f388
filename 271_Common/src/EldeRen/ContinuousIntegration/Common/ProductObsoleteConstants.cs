/*
 * Defines two compile-time boolean constants, one false and one true.
 */
using System.Diagnostics.CodeAnalysis;

namespace EldeRen.ContinuousIntegration.Common
{
    // V18 constants
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are compiled into referencing code, so changing them requires rebuilding
        /// that code.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true ;
    }
}
