/*
 * Declares two compile-time boolean constants, one false and one true.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Packages.HelpGenerator
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
