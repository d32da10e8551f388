/*
 * Defines the resolvers behind the two base-class theme properties, and the factory that maps each
 * property name to one of them. Both resolvers share a base that lazily builds one ResourceManager
 * for the resolvers resource set. The factory constructor fills m_BasicResolvers and then sets a
 * plain ContextResolverBase.
 */
using System.Resources;


using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;


/*Import Section*/

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	#region BasicResolvers

	internal class DesignSystemBaseClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		/// <summary>
		/// Static, so one instance is cached for this base type and shared by both resolvers; it is
		/// built on the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The assembly comes from the runtime type, which is a resolver subclass, so
				// resources are looked up in that class's assembly.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}  //class DesignSystemBaseClassThemeStyleResourceResolverBase

	internal sealed class DesignSystemBaseClassThemeStyleReadonlyAttributeClassReferenceResolver : DesignSystemBaseClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemBaseClassThemeStyleFocusedClassReferenceResolver : DesignSystemBaseClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion //BasicResolvers

	#region PropertyResolverFactory
		public sealed class DesignSystemBaseClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public DesignSystemBaseClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ReadonlyAttributeClassReference", new DesignSystemBaseClassThemeStyleReadonlyAttributeClassReferenceResolver());
			m_BasicResolvers.Add("FocusedClassReference", new DesignSystemBaseClassThemeStyleFocusedClassReferenceResolver());
			m_ContextResolver = new ContextResolverBase();
		}
		
	}
	#endregion //PropertyResolverFactory

}//Namespace
