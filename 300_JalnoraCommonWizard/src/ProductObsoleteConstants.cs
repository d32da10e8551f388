/*
 * Defines two compile-time boolean constants, visible only within this assembly.
 */
namespace Jalnora.Common.Wizard
{
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// The compiler copies const values into every place that uses them.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
