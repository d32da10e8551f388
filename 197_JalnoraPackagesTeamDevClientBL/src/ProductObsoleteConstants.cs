namespace Jalnora.Packages.TeamDevClient.BL
{
	/// <summary>
	/// Compile-time switches for code due to be removed in version 18.
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Constante para el código a eliminar a partir de la version 18 (Dejar en false)
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// Constante para el código a eliminar a partir de la version 18 (Error) (Dejar en true)
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;

	}
}
