/*
 * Defines two compile-time boolean constants that referencing code inlines when it is compiled.
 */
namespace Jalnora.Packages.FullTextSearch
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
