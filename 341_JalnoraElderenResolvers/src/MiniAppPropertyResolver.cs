using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>Class with the resolver methods for the MiniAppDefinition.</summary>
	public sealed class MiniAppPropertyResolverFactory : ResolverFactoryBase
	{
		// Class constructor
		/// <summary>Initializes an instance of the MiniAppPropertyResolverFactory.</summary>
		public MiniAppPropertyResolverFactory()
		{
			// These names must match the property names that MiniAppDefinitionLoader registers.
			m_BasicResolvers.Add("Name", new MiniAppNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new MiniAppDescriptionResolver());
			m_BasicResolvers.Add("MiniAppIdentifier", new MiniAppMiniAppIdentifierResolver());
			m_BasicResolvers.Add("MiniAppMain", new MiniAppMiniAppMainResolver());
			m_BasicResolvers.Add("SuperAppApiMock", new MiniAppSuperAppApiMockResolver());
			m_BasicResolvers.Add("SuperAppApiExternalObject", new MiniAppSuperAppApiExternalObjectResolver());
			// A plain base context resolver is used, since no MiniApp resolver reads any context
			// values.
			m_ContextResolver = new ContextResolverBase();
		}	
	}
	
	internal class MiniAppResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// This static manager is a separate field from the one in MNUResourceResolverBase, so each
		/// base class caches its own ResourceManager.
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

	/// <summary> Resolver MiniAppNameResolver for MiniApp.Name. </summary>
	internal sealed class MiniAppNameResolver : MiniAppResourceResolverBase, IValidResolver
	{
		/// <summary> Return true if the input value can to be assigned as a value="MiniApp.Name". </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null name is rejected, as is an empty one just below, so MiniApp.Name must be
			// non-empty.
			if (0 == Compare(propertyBag, value, null))
			{
				return false;
			}
			if (0 == TypedCompare(propertyBag, value, ""))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MiniAppDescriptionResolver for MiniApp.Description. </summary>
	internal sealed class MiniAppDescriptionResolver : MiniAppResourceResolverBase
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"Name"};
		/// <summary>
		/// Description names Name as its dependency, so its state is worked out again when Name
		/// changes.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary> Resolver MiniAppMiniAppIdentifierResolver for MiniApp.MiniAppIdentifier. </summary>
	internal sealed class MiniAppMiniAppIdentifierResolver : MiniAppResourceResolverBase, IVisibleResolver
	{
		/// <summary> Returns whether the property MiniApp.MiniAppIdentifier is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// MiniAppIdentifier is always hidden, although MiniAppDefinitionLoader still defines
			// it with a display name and description.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MiniAppMiniAppMainResolver for MiniApp.MiniAppMain. </summary>
	internal sealed class MiniAppMiniAppMainResolver : MiniAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MiniAppSuperAppApiMockResolver for MiniApp.SuperAppApiMock. </summary>
	internal sealed class MiniAppSuperAppApiMockResolver : MiniAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MiniAppSuperAppApiExternalObjectResolver for MiniApp.SuperAppApiExternalObject. </summary>
	internal sealed class MiniAppSuperAppApiExternalObjectResolver : MiniAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
