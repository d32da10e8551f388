/*
 * Resolver for the CONTEXT DataSource property: its default is the string "-1", the same default
 * CONTEXTDefinitionLoader sets, and it declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class CONTEXTDataSourceResolver : CONTEXTResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "-1";
			return true;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
