/*
 * Holds two compile-time boolean constants for use within this assembly.
 */
namespace Jalnora.Architecture.WEB.Framework
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
