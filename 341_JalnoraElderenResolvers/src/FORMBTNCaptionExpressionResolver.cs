/*
 * Supplies "Button" as the default caption expression. It declares no dependencies, so the default
 * never changes with other properties.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNCaptionExpressionResolver : FORMBTNResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Button";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
