/*
 * Two compile-time boolean constants; each use embeds the value at compile time.
 */
namespace Jalnora.Packages.ModelIni
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
