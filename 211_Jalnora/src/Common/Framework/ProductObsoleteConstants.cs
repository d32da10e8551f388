/*
 * Holds two compile-time boolean constants, one false and one true.
 */
namespace Jalnora.Common.Framework
{
    internal class ProductObsoleteConstants
    {
        /// <summary>
        /// As consts, these values are compiled into each caller, so changing them requires
        /// recompiling callers.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
