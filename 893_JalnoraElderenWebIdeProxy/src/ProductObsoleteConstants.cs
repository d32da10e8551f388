/*
 * Holds two compile-time boolean flags for marking members obsolete.
 */
namespace Jalnora.Elderen.WebIdeProxy
{

   
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
