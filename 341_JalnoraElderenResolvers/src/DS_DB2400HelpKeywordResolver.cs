/*
 * Keeps HelpKeyword hidden in every state and supplies a fixed integer default of 25. It lists no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400HelpKeywordResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 25;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
