namespace Jalnora.Udm.Architecture.Layers
{
	/// <summary>
	///Constants used to manage the obsolete declarations in the GeneXus Product
	/// </summary>
	internal class ProductObsoleteConstants
	{

		#region OBSOLETE CONSTANTS 

		/// <summary>
		/// Constant to be used when some Member is declared to be deprecated from GeneXus 18
		/// The Warning compiler message will be shown
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;

		/// <summary>
		/// Constant to be used when some Member is declared to be deprecated from GeneXus 18.
		/// The Error compiler message will be shown
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;

		#endregion

	}
}
