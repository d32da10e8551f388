/*
 * Keeps HelpKeyword hidden and gives it the integer default 64, reporting that a default was
 * supplied. It declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANHelpKeywordResolver : HTMLSPANResourceResolverBase, IVisibleResolver, IDefaultResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 64;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
