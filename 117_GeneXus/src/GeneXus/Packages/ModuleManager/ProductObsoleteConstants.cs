namespace GeneXus.Packages.ModuleManager
{
	/// <summary>
	/// Flags for product builds at which members become obsolete.
	/// </summary>
	class ProductObsoleteConstants
	{
		//use these constants to ignore obsolete warnings on methods that should be removed after some GX17 Build version
		//also use "#pragma warning disable 0612" and "#pragma warning restore 0612"
		public const bool OBSOLETE_FROM_18 = false;

		//use these constants to ignore obsolete errors on methods that must not be used anymore
		//also use "#pragma warning disable 0618" and "#pragma warning restore 0618"
		public const bool OBSOLETE_FROM_18_ERROR = true;

	}
}
