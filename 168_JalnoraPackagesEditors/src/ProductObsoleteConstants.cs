/*
 * Holds two bool constants; being const, their values are compiled into any code that reads them.
 */
namespace Jalnora.Packages.Editors
{
    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
