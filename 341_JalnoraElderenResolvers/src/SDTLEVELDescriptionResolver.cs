/*
 * Basic description resolver that adds only a dependency on Name; the factory pairs it with a
 * separate default resolver.
 */
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELDescriptionResolver : SDTLEVELResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "Name" };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
