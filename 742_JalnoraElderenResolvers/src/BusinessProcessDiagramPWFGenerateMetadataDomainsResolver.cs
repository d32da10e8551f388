/*
 * Supplies false as the default for PWFGenerateMetadataDomains and names no dependencies.
 * GetDefaultValue always returns true, so a default is always offered, whatever the property bag
 * holds.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BusinessProcessDiagramPWFGenerateMetadataDomainsResolver : BusinessProcessDiagramResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
