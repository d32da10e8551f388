/*
 * Holds two boolean compile-time constants; callers embed their values when built, so changes need
 * recompiling dependents.
 */
namespace EldeRen.Server.Contracts
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
