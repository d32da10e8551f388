/*
 * Declares two boolean constants, false and true; as const, their values are compiled into any
 * code that reads them.
 */
namespace Jalnora.Packages.NormeTra.Services
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
