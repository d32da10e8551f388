using Jalnora.Architecture.Common.Product;
using Jalnora.Architecture.Common.Services;
using System;

namespace GeneXus.TextEditor.APILanguage
{
	/// <summary>
	/// Esta clase es una implemnentación auxiliar del uso del atributo Obsolete en productos oficiales acordado con el equipo de Patterns
	/// Es sólo un helper y no forma parte de la solución del problema, sino que ayuda a documentarlo.
	/// </summary>
	/// <remarks>Básicamente se usa como valores de constantes boolean para usar en el parámetro error del atributo Obsolete.
	/// Si la api tuviera FromKb = false, podría poner en el atributo Obsolete directamente ProductObsoleteConstants.OBSOLETE_FROM_18
	/// </remarks>
	class ProductObsoleteConstants
	{
		/// <summary>
		/// These values are meant for the error argument of Obsolete. With false the compiler
		/// warns, and with true it reports an error.
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
