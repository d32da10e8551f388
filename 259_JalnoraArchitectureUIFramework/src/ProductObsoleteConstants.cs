/*
 * Holds two internal compile-time boolean constants, one false, one true.
 */
namespace Jalnora.Architecture.UI.Framework
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
