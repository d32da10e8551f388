/*
 * Holds two compile-time boolean constants, one false and one true, which are inlined wherever
 * they are used.
 */
namespace EldeRen.Packages.SecurityScanner.BL
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
