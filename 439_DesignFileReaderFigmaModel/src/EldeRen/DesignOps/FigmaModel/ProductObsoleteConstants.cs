/*
 * Holds two internal boolean compile-time constants, one false and one true, visible only within
 * this assembly.
 */
namespace EldeRen.DesignOps.FigmaModel
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
