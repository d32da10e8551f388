/*
 * Holds two compile-time boolean constants, one false, one true.
 */
namespace Jalnora.WinEditor.DesignerControl
{
	class ProductObsoleteConstants
	{
		/// <summary>
		/// Const values are copied into callers, so changing them requires recompiling those
		/// callers.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
