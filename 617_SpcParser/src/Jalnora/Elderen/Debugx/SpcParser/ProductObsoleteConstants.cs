/*
 * Declares two compile-time boolean flags, one false and one true, that other code can reference.
 */
namespace Jalnora.Elderen.Debugx.SpcParser
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
