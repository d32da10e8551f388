/*
 * Shared base for the theme style resolvers. It gives each of them a resource manager that reads
 * the Jalnora.Elderen.Resolvers.Resources set from the assembly of the concrete resolver type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Collections.Concurrent;
using System.Reflection;


namespace Jalnora.Elderen.Resolvers
{
	//This class will contain all resources referenced for resolvers of this type.
	internal class GroupSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created on the first call and then reused. The field is static, so every subclass
			// shares whichever instance was made first.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}	
}
