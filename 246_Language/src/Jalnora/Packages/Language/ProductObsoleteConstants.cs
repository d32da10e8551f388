/*
 * Declares two boolean constants, compiled directly into any code using them.
 */
namespace Jalnora.Packages.Language
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
