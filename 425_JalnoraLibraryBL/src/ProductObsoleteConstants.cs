namespace Jalnora.Library.BL
{
	/// <summary>
	/// Const values are inlined into callers at compile time, so changing them requires rebuilding
	/// dependents.
	/// </summary>
	class ProductObsoleteConstants
	{
		/// <summary>
		/// Flag when library has been obsoleted at version 18.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;

		/// <summary>
		/// Flag when library has been obsoleted at version 18, and have to throw error at deploy
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
