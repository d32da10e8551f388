/*
 * Defines two boolean compile-time constants, one false and one true.
 */
namespace Jalnora.Udm.Architecture.BL
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
