/*
 * Hides its property: IsVisible yields false whatever the ServerURI comparison returns, and
 * GetDependencies names ServerURI as the one property it reads.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBDisconnectFromServerResolver : KBResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ServerURI", @"") != 0)
			{
				return false;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[]
		{
			"ServerURI",
		};
	}
}
