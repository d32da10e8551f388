using System.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Resolvers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>Class with the resolver methods for the MNUDefinition.</summary>
	public sealed class MNUPropertyResolverFactory : ResolverFactoryBase
	{
		// Class constructor
		/// <summary>Initializes an instance of the MNUPropertyResolverFactory.</summary>
		public MNUPropertyResolverFactory()
		{
			// Each property is registered under the exact name the property bag uses, so a
			// misspelt key here leaves that property without its rules.
			m_BasicResolvers.Add("Name", new MNUNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			// Description gets both a custom default resolver and, below, a basic resolver; the
			// two are kept in separate tables, so both registrations stand.
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new MNUDescriptionResolver());
			m_BasicResolvers.Add("Key", new MNUKeyResolver());
			m_BasicResolvers.Add("Folder", new MNUFolderResolver());
			m_BasicResolvers.Add("IsMain", new MNUIsMainResolver());
			m_BasicResolvers.Add("OBJECT_METADATA", new MNUOBJECT_METADATAResolver());
			m_BasicResolvers.Add("DKL_DIAGRAM", new MNUDKL_DIAGRAMResolver());
			m_BasicResolvers.Add("AppTitle", new MNUAppTitleResolver());
			m_BasicResolvers.Add("AppIcon", new MNUAppIconResolver());
			m_BasicResolvers.Add("AppLocation", new MNUAppLocationResolver());
			m_BasicResolvers.Add("AppGenerator", new MNUAppGeneratorResolver());
			// AppGenerator likewise has a basic resolver for read-only and visibility rules and a
			// separate resolver for its default.
			m_CustomDefaultResolver.Add("AppGenerator", new ObjectGeneratorDefaultResolver());
			// The context resolver supplies the values read through TypedCompareFromContext, such
			// as ObjIsStyle, WEB_COMP and CALL_PROTOCOL.
			m_ContextResolver = new MNUContextResolver();
		}

		private class MNUContextResolver : ContextResolverBase
		{
			/// <summary>
			/// These are the only context values this factory's resolvers read; a new context
			/// lookup needs its name added here as well.
			/// </summary>
			private string[] m_Dependencies = new string[] { "ObjIsStyle", "WEB_COMP", "CALL_PROTOCOL" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
		
	}
	
	internal class MNUResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager()
		{
			// The manager is static, so it is built once on first use and then shared by every
			// resolver that derives from this base.
			if (m_ResourceManager == null)
			{
			    // The resource base name is resolved against the assembly of the concrete resolver
			    // type.
			    m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	/// <summary> Resolver MNUNameResolver for MNU.Name.
	///  [Resolver did not have a custom description, so it has received the one for property] </summary>
	internal sealed class MNUNameResolver : MNUResourceResolverBase, IValidResolver
	{
		/// <summary> Return true if the input value can to be assigned as a value="MNU.Name". </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null name is rejected first, before the typed comparison against an empty string
			// runs.
			if (0 == Compare(propertyBag, value, null))
			{
				return false;
			}
			// An empty name is rejected too, so Name must always hold a non-empty value.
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
	/// <summary> Resolver MNUDescriptionResolver for MNU.Description.
	///  [Resolver did not have a custom description, so it has received the one for property] </summary>
	internal sealed class MNUDescriptionResolver : MNUResourceResolverBase
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"Name"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary> Resolver MNUKeyResolver for MNU.Key. </summary>
	internal sealed class MNUKeyResolver : MNUResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary> Return true if the MNU.Key is read only. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Key is always read-only and, as the next method shows, never visible.
			return true;
		}
		/// <summary> Return true if the MNU.Key is visible. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MNUFolderResolver for MNU.Folder. </summary>
	internal sealed class MNUFolderResolver : MNUResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MNUIsMainResolver for MNU.IsMain. </summary>
	internal sealed class MNUIsMainResolver : MNUResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		/// <summary> Returns false value as default for the property MNU.IsMain. </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		/// <summary> Returns whether the property MNU.IsMain is readonly value or not. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Style objects lock IsMain, so its value cannot be edited there.
			if (0 == TypedCompareFromContext(propertyBag, "ObjIsStyle", true))
			{
				return true;
			}
			return false;
		}
		/// <summary> Returns whether the property MNU.IsMain is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// IsMain is hidden for style objects and when WEB_COMP is "Master"; in every other
			// context it is shown.
			if (0 == TypedCompareFromContext(propertyBag, "ObjIsStyle", true))
			{
				return false;
			}
			if (0 == TypedCompareFromContext(propertyBag, "WEB_COMP", "Master"))
			{
				return false;
			}
			return true;
		}
		
		/// <summary> Return true if the input value can to be assigned as a value="MNU.IsMain". </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only the pair of IsMain set to true together with WEB_COMP "Master" is refused;
			// false is always accepted.
			if ((0 == TypedCompare(propertyBag, value, true)) &&
                (0 == TypedCompareFromContext(propertyBag, "WEB_COMP", "Master")))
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
	/// <summary> Resolver MNUOBJECT_METADATAResolver for MNU.OBJECT_METADATA. </summary>
	internal sealed class MNUOBJECT_METADATAResolver : MNUResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary> Returns an empty value as default for the property MNU.OBJECT_METADATA. </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Both hidden properties default to an empty string rather than null.
			value = "";
			return true;
		}
		/// <summary> Returns whether the property MNU.OBJECT_METADATA is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MNUDKL_DIAGRAMResolver for MNU.DKL_DIAGRAM. </summary>
	internal sealed class MNUDKL_DIAGRAMResolver : MNUResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary> Returns an empty value as default for the property MNU.DKL_DIAGRAM. </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		/// <summary> Returns whether the property MNU.DKL_DIAGRAM is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary> Resolver MNUAppTitleResolver for MNU.AppTitle. </summary>
	internal sealed class MNUAppTitleResolver : MNUResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"IsMain"};
		/// <summary> Returns whether the property MNU.AppTitle is readonly value or not. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// AppTitle can be edited only while IsMain is true, which is why IsMain is listed as
			// its dependency.
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return true;
			}
			return false;
		}
		/// <summary> Returns whether the property MNU.AppTitle is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The same IsMain test appears twice in a row here; the second check cannot change the
			// result.
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary> Resolver MNUAppIconResolver for MNU.AppIcon. </summary>
	internal sealed class MNUAppIconResolver : MNUResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"IsMain"};
		/// <summary> Returns whether the property MNU.AppIcon is readonly value or not. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return true;
			}
			return false;
		}
		/// <summary> Returns whether the property MNU.AppIcon is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary> Resolver MNUAppLocationResolver for MNU.AppLocation. </summary>
	internal sealed class MNUAppLocationResolver : MNUResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"IsMain"};
		/// <summary> Returns whether the property MNU.AppLocation is readonly value or not. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return true;
			}
			return false;
		}
		/// <summary> Returns whether the property MNU.AppLocation is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			// Beyond the IsMain test, AppLocation is also hidden when the call protocol is EJB.
			if (0 == TypedCompareFromContext(propertyBag, "CALL_PROTOCOL", "EJB"))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary> Resolver MNUAppGeneratorResolver for MNU.AppGenerator. </summary>
	internal sealed class MNUAppGeneratorResolver : MNUResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		// Dependencies
		private static string[] m_dependencies = new string[]{"IsMain"};
		/// <summary> Returns whether the property MNU.AppGenerator is readonly value or not. </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// AppGenerator follows the same IsMain gating as AppTitle, AppIcon and AppLocation.
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return true;
			}
			return false;
		}
		/// <summary> Returns whether the property MNU.AppGenerator is visible value or not. </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			if (0 == TypedCompare(propertyBag, "IsMain", false))
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
