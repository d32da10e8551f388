/*
 * Base for the SQLite resolvers; it hands out one ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources base name.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common;
namespace Jalnora.Elderen.Resolvers
{
	internal class DS_SQLITEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created on the first call from the caller's runtime-type assembly, then reused
			// through the static field.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}

		#endregion
	}
}
