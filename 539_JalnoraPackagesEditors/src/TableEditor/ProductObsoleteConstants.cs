/*
 * Holds two compile-time boolean flags, inlined into every assembly that references them.
 */
namespace Jalnora.Packages.Editors.TableEditor
{
                    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
