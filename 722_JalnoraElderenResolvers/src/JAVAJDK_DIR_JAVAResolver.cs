/*
 * Treats a value as valid unless the base class Compare of that value against null returns 0. It
 * declares no dependencies, since no other property is read.
 */
using Jalnora.Common.Properties;    

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAJDK_DIR_JAVAResolver : JAVAResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0) //obligado
				return false;
			if (Compare(propertyBag, value, null) == 0) //no puede tener un 'string' nulo
				return false;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
