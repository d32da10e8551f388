/*
 * Defines the eight resolvers for the class theme properties, and the factory that maps each
 * property name to one of them. All eight derive from one base that lazily builds a
 * ResourceManager shared through a static field. Each resolver only reports no dependencies. The
 * factory constructor fills m_BasicResolvers with one new resolver per name and then sets a plain
 * ContextResolverBase; these names are the ones the class-theme loader passes to SetResolvers.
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

	internal class DesignSystemClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		/// <summary>
		/// Static in this base type, so its eight subclasses share one cached manager, separate
		/// from the caches in the other resolver bases.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// The null check means the manager is created only once, on the first call.
			if (m_ResourceManager == null)
			{
				// Looked up in the assembly of the runtime subclass; all three resolver bases use
				// the same resource base name.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}  //class DesignSystemClassThemeStyleResourceResolverBase

	internal sealed class DesignSystemClassThemeStyleReadonlyAttributeClassReferenceResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    /// <summary>
    /// Returns null rather than an empty array; every resolver in this file does the same.
    /// </summary>
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleFocusedClassReferenceResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleDatepickerImageClassReferenceResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStylePromptImageClassReferenceResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleMultimediaUploadClassResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleMultimediaUploadClearClassResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleMultimediaUploadChangeClassResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DesignSystemClassThemeStyleMultimediaUploadEmptyClassResolver : DesignSystemClassThemeStyleResourceResolverBase
	{
    
    public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion //BasicResolvers

	#region PropertyResolverFactory
		public sealed class DesignSystemClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public DesignSystemClassThemeStylePropertyResolverFactory()
		{
			// Keys are registered in the same order in which the loader defines its properties.
			m_BasicResolvers.Add("ReadonlyAttributeClassReference", new DesignSystemClassThemeStyleReadonlyAttributeClassReferenceResolver());
			m_BasicResolvers.Add("FocusedClassReference", new DesignSystemClassThemeStyleFocusedClassReferenceResolver());
			m_BasicResolvers.Add("DatepickerImageClassReference", new DesignSystemClassThemeStyleDatepickerImageClassReferenceResolver());
			m_BasicResolvers.Add("PromptImageClassReference", new DesignSystemClassThemeStylePromptImageClassReferenceResolver());
			m_BasicResolvers.Add("MultimediaUploadClass", new DesignSystemClassThemeStyleMultimediaUploadClassResolver());
			m_BasicResolvers.Add("MultimediaUploadClearClass", new DesignSystemClassThemeStyleMultimediaUploadClearClassResolver());
			m_BasicResolvers.Add("MultimediaUploadChangeClass", new DesignSystemClassThemeStyleMultimediaUploadChangeClassResolver());
			m_BasicResolvers.Add("MultimediaUploadEmptyClass", new DesignSystemClassThemeStyleMultimediaUploadEmptyClassResolver());
			// Every factory in this namespace sets a fresh ContextResolverBase here, with no logic
			// of its own.
			m_ContextResolver = new ContextResolverBase();
		}
		
	}
	#endregion //PropertyResolverFactory

}//Namespace
