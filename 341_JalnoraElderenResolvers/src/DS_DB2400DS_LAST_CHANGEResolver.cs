/*
 * Keeps DS_LAST_CHANGE hidden in every state. With no dependencies, no property change alters
 * that.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400DS_LAST_CHANGEResolver : DS_DB2400ResourceResolverBase, IVisibleResolver
	{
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
