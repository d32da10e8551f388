/*
 * Gives CaptionExpression the default string "Text Block", reports that a default was set, and
 * declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANCaptionExpressionResolver : HTMLSPANResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "Text Block";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
