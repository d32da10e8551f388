/*
 * Two compile-time boolean constants, which the compiler copies into every referencing expression.
 */
namespace Jalnora.Elderen.Launcher
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
