/*
 * Defines the three properties of a stencil object and the resolvers that back them, followed by a
 * separate set of resolvers for SuperApp settings. STENCILDefinitionLoader.Accept installs the
 * factory's context resolver and appends Name, Description and Folder, binding each under
 * "STENCIL" to the static STENCILPropertyResolverFactory. That factory's constructor registers
 * resolver objects under the same property-name strings the loader passes to SetResolvers. Each
 * resolver derives from a base that lazily creates one shared ResourceManager. The SuperApp
 * resolvers add defaults, visibility, value lists and applicability rules for individual settings.
 */
using System;
using System.Reflection;
using Jalnora.Common.Properties;
using System.Collections;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	#region Definition

	// IDefinitionLoader implementation

	public sealed class STENCILDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static, so the same factory and its registered resolvers serve every
		/// STENCILDefinitionLoader instance.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new STENCILPropertyResolverFactory();
		/// <summary>
		/// Initialized to null and never assigned in this class, so the parent resolver passed to
		/// SetResolvers is null.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Follows the same order as the image loader: the context resolver comes first, then Name,
		/// Description and Folder in that order, each built with a fresh attribute list.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition property;
			List<Attribute> attributes;
			property = new PropDefinition("Name", typeof(System.String).FullName);
			property.DisplayName = "Name";
			property.Description = "Name";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.ShouldSerializeType = "true";
			property.Category = @"\Base properties";
			attributes = new List<Attribute>();
			property.AddFlag("Specificable", "");
			property.AddFlag("SpecificationName", "ObjName");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			property.Resolvers.SetResolvers("STENCIL", "Name", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			property = new PropDefinition("Description", typeof(System.String).FullName);
			property.DisplayName = "Description";
			property.Description = "Describe the content or purpose of the element";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.ShouldSerializeType = "true";
			property.Category = @"\Base properties";
			attributes = new List<Attribute>();
			property.AddFlag("Specificable", "");
			property.AddFlag("SpecificationName", "ObjDesc");
			property.AddFlag("AssertSDTProperty", "");
			property.AddFlag("Vallevan", "");
			property.Resolvers.SetResolvers("STENCIL", "Description", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
			// Folder is a KBObjectReference given as an assembly-qualified string, with an empty
			// converter name, no attributes and no flags.
			property = new PropDefinition("Folder", typeof(KBObjectReference).FullName + ", Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			property.DisplayName = "Folder";
			property.Description = "Folder";
			property.ConverterTypeName = "";
			property.Category = @"\STENCIL";
			attributes = new List<Attribute>();
			// The factory registers only a basic resolver for Folder, keyed by this same "Folder"
			// string.
			property.Resolvers.SetResolvers("STENCIL", "Folder", m_parentResolver, m_factory, false);
			property.Attributes = attributes.ToArray();
			properties.Add(property);
		}
	}

	#endregion

	#region Property Resolvers
	internal class STENCILResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one ResourceManager is shared by every stencil resolver instance across all
		/// subclasses.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created only on the first request; later calls return the cached instance. The
			// assembly comes from the first caller's runtime type, and every subclass shown here
			// lives in this file.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class STENCILNameResolver : STENCILResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		/// <summary>
		/// A name is rejected first when Compare reports it equal to null, then when TypedCompare
		/// reports it equal to the empty string. Anything else is valid, and null is handled before
		/// the typed comparison sees the value.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		/// <summary>
		/// Returns null, so Name lists no dependencies, whereas Description lists Name.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class STENCILDescriptionResolver : STENCILResourceResolverBase
	{
		/// <summary>
		/// The static array is shared, so every call hands back the same instance with Name as the
		/// only entry.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Name"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class STENCILFolderResolver : STENCILResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion

	#region Factory

	// Property resolver factory implementation

	public sealed class STENCILPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructors

		/// <summary>
		/// Registers all resolvers at construction, keyed by the property names the loader passes
		/// to SetResolvers. Name gets a basic resolver plus an after-set handler; Description gets
		/// a custom default resolver plus a basic one; Folder gets only a basic one.
		/// </summary>
		public STENCILPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new STENCILNameResolver());
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new STENCILDescriptionResolver());
			m_BasicResolvers.Add("Folder", new STENCILFolderResolver());
			// The context resolver held by the factory is a plain ContextResolverBase, and Accept
			// installs it through GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}

		#endregion
	}

	#endregion

	#region SuperAppResources
	internal class SuperAppResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// This static field is separate from the stencil base's, so the SuperApp resolvers keep
		/// their own ResourceManager over the same resource name.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class SuperAppNameResolver : SuperAppResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		/// <summary>
		/// Applies the same two checks as the stencil Name resolver: first a null comparison, then
		/// an empty-string comparison.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppDescriptionResolver : SuperAppResourceResolverBase
	{
		private static string[] m_dependencies = new string[]{"Name"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// This resolver and the ones through SuperAppSuperAppMainResolver only return null from
	/// GetDependencies and add nothing else.
	/// </summary>
	internal sealed class SuperAppSuperAppIdentifierResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppVersionResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppProvisioningUrlResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppCrtFile_AndroidResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppCrtFile_iOSResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppMainResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppShowDefaultContainerUIResolver : SuperAppResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Supplies true as the default without reading the property bag, and returns true to
		/// report that a default was supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
						value = true;
						return true;
					}
		}
		#endregion
		#region IVisibleResolver Members

		/// <summary>
		/// Returns false for every property bag, so this setting is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppidConnectivitySupportResolver : SuperAppResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The three choices are idOnline, idOffline and idInherit; the default returned below,
		/// idOnline, is the first string of the first item.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idOnline", "Online"),new ValuesItem("idOffline", "Offline"),new ValuesItem("idInherit", "Inherit")};
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			{
						value = "idOnline";
						return true;
					}
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion
		#region IValuesResolver Members

		/// <summary>
		/// Returns the static array itself, so every caller sees the same three items in the same
		/// order.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both conversions delegate to base helpers over the same m_values table, so they stay
		/// consistent with what GetValues offers.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppMaximumMiniAppCountResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppKeepMiniAppForResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppSSOCheckMiniAppScopeResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppSSOObjectCheckMiniAppScopeResolver : SuperAppResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// The dependency lists SuperAppSSOCheckMiniAppScope because IsApplicable reads that
		/// setting.
		/// </summary>
		private static string[] m_dependencies = new string[]{"SuperAppSSOCheckMiniAppScope"};
		#region IApplyResolver Members

		/// <summary>
		/// Applicable only when TypedCompare reports SuperAppSSOCheckMiniAppScope equal to true;
		/// any non-zero comparison result makes it inapplicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "SuperAppSSOCheckMiniAppScope", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Uses the same rule and the same dependency as the previous resolver, so the two settings
	/// become applicable or inapplicable together.
	/// </summary>
	internal sealed class SuperAppSuperAppSSOUIScopeObjectResolver : SuperAppResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[]{"SuperAppSSOCheckMiniAppScope"};
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "SuperAppSSOCheckMiniAppScope", true) == 0)
			{
				return true;
			}
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// The not-authorized and access-token resolvers have no applicability rule, so unlike the two
	/// above they do not depend on SuperAppSSOCheckMiniAppScope.
	/// </summary>
	internal sealed class SuperAppSuperAppSSOUINotAuthorizedObjectResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class SuperAppSuperAppSSOObjectGetMiniAppAccessTokenResolver : SuperAppResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion
}
