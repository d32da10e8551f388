namespace EldeRen.Design.Grammars
{
	/// <summary>
	/// Provides globally-available constants for obsolete issues of version 18.
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Both flags are compile-time constants, so any code testing them is fixed when built;
		/// changing a value needs a rebuild of every dependent assembly.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
