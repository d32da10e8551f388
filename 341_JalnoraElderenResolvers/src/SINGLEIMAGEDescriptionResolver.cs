/*
 * Basic description resolver for a single image that only adds a dependency on Name to its
 * resource base.
 */
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SINGLEIMAGEDescriptionResolver : SINGLEIMAGEResourceResolverBase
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
