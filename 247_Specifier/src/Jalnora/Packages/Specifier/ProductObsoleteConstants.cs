/*
 * Holds two compile-time boolean constants; their values are fixed at each use when compiled.
 */
namespace Jalnora.Packages.Specifier
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
