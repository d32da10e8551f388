/*
 * Holds two boolean constants, whose values are compiled directly into any code referencing them.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
#pragma warning disable 1591
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
#pragma warning restore 1591
}
