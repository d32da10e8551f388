/*
 * Supplies the fixed default option string "-nogui" and declares no dependencies, since nothing is
 * read from the property bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAReorganizationOptionsResolver : JAVAResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-nogui";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
}
