using System;

namespace Jalnora.Gam.Helpers
{
	/// <summary>
	/// This class should only contain public flags for obsolescence control
	/// </summary>
	internal class ProductObsoleteConstants
	{
		/// <summary>
		/// Passed as the error flag of ObsoleteAttribute; false makes uses compile with a warning,
		/// and const means callers bake in the value when built.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;

		///<summary>
		///Use this const when you want to show an obsolete error message instead of a warning.
		///ej:
		///[Obsolete("Jalnora.Genexus -> Conexion de la base de datos con el kb es una clave", ProductObsoleteConstants.OBSOLETE_FROM_18_ERROR)] 
		///</summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
