/*
 * Holds two compile-time boolean constants, one false and one true, which compiled code that
 * references them embeds directly.
 */
namespace GXplorer.MsBuild.Tasks
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
