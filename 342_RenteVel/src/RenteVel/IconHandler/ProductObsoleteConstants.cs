/*
 * Holds two compile-time boolean flags tied to obsolescence from version 18.
 */
namespace RenteVel.IconHandler
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
