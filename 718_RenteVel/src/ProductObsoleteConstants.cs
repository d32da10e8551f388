namespace RenteVel
{
	/// <summary>
	/// Available constants to manage when ProductObsolete was declared
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Compile-time switches for how obsolescence from version 18 is reported.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
