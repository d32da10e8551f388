/*
 * Supplies the default "appserver" and hides the property while REMOTE_CALLS is NEVER.
 * REMOTE_CALLS is the sole dependency because it is the only property IsVisible reads.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAGXDB_LOCATIONResolver : JAVAResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "appserver";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			return true;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = { "REMOTE_CALLS" };
	}
}
