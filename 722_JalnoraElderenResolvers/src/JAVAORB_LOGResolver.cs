/*
 * Shows this property only when REMOTE_CALLS is not NEVER, GEN_APP_SERVER_LOG is not "0" and
 * APP_SERVER_LOG_2CONSOLE is not "1". For example, SUN_RMI with logging "1" and console "0" shows
 * it, and all three properties are dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAORB_LOGResolver : JAVAResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "REMOTE_CALLS", "NEVER") == 0)
				return false;
			if (TypedCompare(propertyBag, "GEN_APP_SERVER_LOG", "0") == 0)
				return false;
			if (TypedCompare(propertyBag, "APP_SERVER_LOG_2CONSOLE", "1") == 0)
				return false;
			return true;
		}
		public string[] GetDependencies() { return m_dependencies; }
		private static string[] m_dependencies = { "REMOTE_CALLS", "GEN_APP_SERVER_LOG", "APP_SERVER_LOG_2CONSOLE" };
	}
}
