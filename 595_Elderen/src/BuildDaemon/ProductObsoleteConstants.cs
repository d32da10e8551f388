/*
 * Declares two boolean compile-time constants, one false and one true.
 */
namespace BuildDaemon
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
