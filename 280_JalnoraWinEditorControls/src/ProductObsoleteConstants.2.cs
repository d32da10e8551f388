/*
 * Defines two compile-time boolean constants; being const, they can appear in attribute arguments.
 */
namespace Jalnora.WinEditor.Controls
{
	internal class ProductObsoleteConstants
	{
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
