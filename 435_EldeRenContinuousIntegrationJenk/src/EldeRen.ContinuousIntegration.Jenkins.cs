/*
 * Defines two compile-time boolean constants, one false and one true; each is inlined wherever
 * used.
 */
namespace EldeRen.ContinuousIntegration.Jenkins
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
