/*
 * Gives the XML namespace property an empty-string default and lists no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidXmlNamespaceResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= "";
			return true;
		}

		public string[] GetDependencies()
		{
			// Returns null, so no properties are listed as inputs.
			return null;
		}
	}
}
