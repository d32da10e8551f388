namespace Jalnora.Udm.Layers.Data.SQL
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;	//we don't want build errors at product level
		/// <summary>
		/// Unlike OBSOLETE_FROM_18, this flag asks for build errors rather than warnings.
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
