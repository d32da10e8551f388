/*
 * Resolver for Event whose only member of its own reports that it depends on the Caption property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANEventResolver : HTMLSPANResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		private static string[] m_dependencies = new string[] { "Caption" };
	}
}
