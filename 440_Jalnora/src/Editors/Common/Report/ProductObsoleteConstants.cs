/*
 * Two compile-time boolean constants, whose values are copied into any code compiled against them.
 */
namespace Jalnora.Editors.Common.Report
{
    class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
