/*
 * Provides resolver objects for nine environment workflow properties and a factory that registers
 * them by property name. Every resolver derives from a base class that lazily builds one
 * ResourceManager, kept in a static field that all derived resolvers share. That manager reads the
 * Jalnora.Elderen.Resolvers.Resources resources from the assembly of the resolver's runtime type.
 * The factory constructor adds one resolver instance per property name to m_BasicResolvers, then
 * installs a plain ContextResolverBase.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal class EnvironmentWFPropertiesResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because the base class is non-generic, this static field gives all nine derived
		/// resolvers one shared manager. The first call to GetResourceManager, from whichever
		/// resolver, builds it and fixes the assembly it reads from.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFRuntimeURLResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		/// <summary>
		/// Returns null rather than an empty array, as every resolver in this file does.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFExecutionModeResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFBPDeployOnBuildResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFEnableGamRolesSynchronizationResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFBPDeployCreatesNewVersionResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFGeneratorResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFDataStoreResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFProcessesNamespaceResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class EnvironmentWFPropertiesPWFBackendStyleOverrideResolver : EnvironmentWFPropertiesResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}


	public sealed class EnvironmentWFPropertiesPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key is a property name, paired with a new instance of the resolver whose class name
		/// contains it; for example, PWFDataStore maps to
		/// EnvironmentWFPropertiesPWFDataStoreResolver.
		/// </summary>
		public EnvironmentWFPropertiesPropertyResolverFactory()
		{
			m_BasicResolvers.Add("PWFRuntimeURL", new EnvironmentWFPropertiesPWFRuntimeURLResolver());
			m_BasicResolvers.Add("PWFExecutionMode", new EnvironmentWFPropertiesPWFExecutionModeResolver());
			m_BasicResolvers.Add("PWFBPDeployOnBuild", new EnvironmentWFPropertiesPWFBPDeployOnBuildResolver());
			m_BasicResolvers.Add("PWFEnableGamRolesSynchronization", new EnvironmentWFPropertiesPWFEnableGamRolesSynchronizationResolver());
			m_BasicResolvers.Add("PWFBPDeployCreatesNewVersion", new EnvironmentWFPropertiesPWFBPDeployCreatesNewVersionResolver());
			m_BasicResolvers.Add("PWFGenerator", new EnvironmentWFPropertiesPWFGeneratorResolver());
			m_BasicResolvers.Add("PWFDataStore", new EnvironmentWFPropertiesPWFDataStoreResolver());
			m_BasicResolvers.Add("PWFProcessesNamespace", new EnvironmentWFPropertiesPWFProcessesNamespaceResolver());
			m_BasicResolvers.Add("PWFBackendStyleOverride", new EnvironmentWFPropertiesPWFBackendStyleOverrideResolver());

			// Assigned after all nine basic resolvers are registered, and it is a plain
			// ContextResolverBase with no property-specific behavior defined in this file.
			m_ContextResolver = new ContextResolverBase();
		}
	}

}
