/*
 * Defines two compile-time boolean constants: one false, one true.
 */
namespace Jalnora.Editors.Common
{
	internal class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;

		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
