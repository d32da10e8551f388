/*
 * Declares two compile-time boolean constants, one false and one true, for code in this assembly.
 */
namespace EldeRen.SecurityScanner.Common
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
