/*
 * Base class for the EXO resolvers. It supplies a ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources.
 */
using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class EXOResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// Created on the first call and cached in a static field, so all subclasses share the
			// first instance, built from the assembly of whichever type called first.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}
}
