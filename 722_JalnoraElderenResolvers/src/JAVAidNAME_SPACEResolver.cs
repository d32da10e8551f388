/*
 * Hides this property while REMOTE_CALLS is NEVER, the default from JAVAREMOTE_CALLSResolver, and
 * shows it otherwise. REMOTE_CALLS is its only dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAidNAME_SPACEResolver : JAVAResourceResolverBase, IVisibleResolver
	{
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
