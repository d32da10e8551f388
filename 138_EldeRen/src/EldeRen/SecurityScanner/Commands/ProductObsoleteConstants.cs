/*
 * Holds two boolean flags as compile-time constants.
 */
namespace EldeRen.SecurityScanner.Commands
{
    class ProductObsoleteConstants
    {
        /// <summary>
        /// Const values are inlined into callers, so changing them requires recompiling every user.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
