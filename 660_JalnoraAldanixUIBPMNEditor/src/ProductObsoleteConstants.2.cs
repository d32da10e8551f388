/*
 * Declares two compile-time boolean flags, one false and one true.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor
{
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// As const, each use site compiles in this value.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
