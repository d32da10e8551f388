/*
 * Defines two compile-time boolean constants, one false and one true.
 */
namespace EldeRen.DesignOps.LayoutEngines
{
    class ProductObsoleteConstants
    {
        /// <summary>
        /// As const values, both are inlined wherever they are used.
        /// </summary>
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
