/*
 * Holds two boolean compile-time constants: one false, one true.
 */
namespace Jalnora.Common
{
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are baked into callers, so changing them requires recompiling users.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
