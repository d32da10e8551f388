/*
 * Groups two compile-time boolean constants in one internal class.
 */
namespace WFHttpHandlerFactory
{
	class ProductObsoleteConstants
	{
		/// <summary>
		/// Being const, each value is copied into code that uses it.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
