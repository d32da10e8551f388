/*
 * Resolver for the PALETTE Description property. It reports Name as its only dependency and
 * otherwise keeps its base-class behavior.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PALETTEDescriptionResolver : PALETTEResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "Name" };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
