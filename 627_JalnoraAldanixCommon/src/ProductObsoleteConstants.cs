namespace Jalnora.Aldanix.Common
{
	/// <summary>
	/// Both flags are const, so their values are compiled into each use site and any code they
	/// guard is decided at build time.
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Flag utilizado para desactivar (o activar) features deprecated a partir de la versión 1.8
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// Flag utilizado para desactivar (o activar) features deprecated a partir de la versión 1.8 generando error de compilación
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
