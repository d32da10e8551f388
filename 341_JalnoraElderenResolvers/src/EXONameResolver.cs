using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Rejects a name that is missing or blank.
	/// </summary>
	internal sealed class EXONameResolver : EXOResourceResolverBase, IValidResolver
	{

		#region IValidResolver Members

		/// <summary>
		/// The first check rejects a null value; the second rejects an empty string after typed
		/// comparison.
		/// </summary>
		public bool IsValid(Jalnora.Common.Properties.IPropertyBag propertyBag, object value)
		{
			// 1. Entrada en blanco
			// 2. Espacio en blanco

			// Entrada en blanco
			if (this.Compare(propertyBag, value, null) == 0)
				return false;

			// Espacio en blanco
			if (this.TypedCompare(propertyBag, value, String.Empty) == 0)
				return false;

			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			// No tiene dependencias
			return null;
		}

		#endregion

	}
}
