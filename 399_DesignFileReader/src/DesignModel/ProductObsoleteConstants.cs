/*
 * Defines two boolean flags, OBSOLETE_FROM_18 as false and OBSOLETE_FROM_18_ERROR as true.
 */
namespace DesignModel
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
