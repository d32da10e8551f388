/*
 * Holds two compile-time boolean constants, which can serve as attribute arguments.
 */
namespace EldeRen.Server.ConsoleHost
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        /// <summary>
        /// Holds the opposite value to OBSOLETE_FROM_18.
        /// </summary>
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
