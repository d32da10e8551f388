/*
 * Describes the properties of a menu SD theme style and links each one to its resolvers.
 * MenuSDClassThemeStyleDefinitionLoader.Accept builds one PropDefinition per property, setting its
 * type, converter, category and flags. It then calls SetResolvers with the "MenuSDClassThemeStyle"
 * key, the property name, a shared parent resolver and a shared factory. The factory's constructor
 * fills the dictionaries it inherits from ResolverFactoryBase, keyed by those same property names.
 * The resolver classes come from one base that lazily creates a single ResourceManager shared by
 * all of them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every resolver registered by the factory below, adding resource lookup to
	/// ResolverBase.
	/// </summary>
	class MenuSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one field is shared by every subclass instance rather than one per resolver.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The assembly comes from the runtime subclass's type, so the first caller fixes
				// which assembly the shared manager reads from.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	
	/// <summary>
	/// Validation for the style name, which is also a key for a read-only resolver and an after-set
	/// handler in the factory.
	/// </summary>
	internal sealed class MenuSDClassThemeStyleThemeStyleNameResolver : MenuSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Static, so every instance hands out the same array from GetDependencies.
		/// </summary>
		private static string[] m_dependencies = { "ThemeStyleCanRename" };

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A zero result when comparing against null rejects a missing value before the typed
			// string check runs.
			if (Compare(propertyBag, value, null) == 0) return false;
			// Rejects the empty string, so "" is invalid and a name such as "Main" passes.
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		public string [] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Only declares a dependency on ThemeStyleName; the factory registers
	/// ObjectDescriptionResolver separately as this property's default resolver.
	/// </summary>
	internal sealed class MenuSDClassThemeStyleThemeStyleDescriptionResolver : MenuSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = { "ThemeStyleName" };

		public string [] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Always yields true, matching the DefaultValue the loader sets on ThemeStyleCanRename; the
	/// property bag is ignored.
	/// </summary>
	internal sealed class MenuSDClassThemeStyleThemeStyleCanRenameResolver : MenuSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Always yields "", the same value the loader sets as ResponsiveRuleId's DefaultValue.
	/// </summary>
	internal sealed class MenuSDClassThemeStyleResponsiveRuleIdResolver : MenuSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Adds nothing beyond the base class and reports no dependencies.
	/// </summary>
	internal sealed class MenuSDClassThemeStyleThemeGridClassReferenceResolver : MenuSDClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MenuSDClassThemeStyleThemeTabClassReferenceResolver : MenuSDClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}
	

	/// <summary>
	/// Each constructor call builds a fresh set of resolver instances; the loader keeps just one
	/// factory in a static field.
	/// </summary>
	public sealed class MenuSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		public MenuSDClassThemeStylePropertyResolverFactory()
		{
			#region Basic Resolvers
			m_BasicResolvers.Add("ThemeStyleName", new MenuSDClassThemeStyleThemeStyleNameResolver());
			// Besides its basic resolver, ThemeStyleName gets a custom read-only resolver and a
			// handler registered for after its value is set.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new MenuSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visibility resolver's type is resolved by assembly-qualified name at runtime and
			// then instantiated through Activator.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename",
				(IVisibleResolver)System.Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new MenuSDClassThemeStyleThemeStyleCanRenameResolver());
			// Reuses the instance added for ThemeStyleCanRename, so that registration has to come
			// first for this lookup to find it.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new MenuSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeGridClassReference", new MenuSDClassThemeStyleThemeGridClassReferenceResolver());
			m_BasicResolvers.Add("ThemeTabClassReference", new MenuSDClassThemeStyleThemeTabClassReferenceResolver());
			#endregion
			// Context resolver handed out through GetContextResolver, which the loader assigns to
			// the whole property collection.
			m_ContextResolver = new ThemeContextResolver();
		}
		class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// The single dependency this context resolver reports.
			/// </summary>
			private string [] m_Dependencies = { "grid_background_color_style" };
			public override string [] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}

	public sealed class MenuSDClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialised and shared by every Accept call and every
		/// property it defines.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new MenuSDClassThemeStylePropertyResolverFactory();
		private static IParentResolver m_parentResolver = new ThemeStyleParentResolver();

		public void Accept(PropDefinitionCollection properties)
		{
			// Set on the collection before any property is added.
			properties.ContextResolver = m_factory.GetContextResolver();
			#region MenuSDClassThemeStyleProperties
			// MenuSDClassThemeStyleName
			PropDefinition p = new PropDefinition("ThemeStyleName", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			// The C# escape yields one leading backslash in the category path.
			p.Category = "\\Base SD Theme Style Properties";

			List<System.Attribute> attributes = new List<System.Attribute>();
			// The property name passed here must match a key the factory registered, or that
			// property gets none of its resolvers.
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			// MenuSDClassThemeStyleDescription
			p = new PropDefinition("ThemeStyleDescription", "System.String");
			p.DisplayName = "Description";
			p.Description = "Description";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";

			attributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			// MenuSDClassThemeStyleCanRename
			p = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			p.DisplayName = "CanRename";
			p.Description = "CanRename";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			// Repeats the default that the CanRename resolver also returns.
			p.DefaultValue = true;

			attributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			// MenuSDClassThemeStyleResponsiveRuleId
			p = new PropDefinition("ResponsiveRuleId", "System.String");
			p.DisplayName = "ResponsiveRuleId";
			p.Description = "ResponsiveRuleId";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base SD Theme Style Properties";
			p.DefaultValue = "";

			attributes = new List<System.Attribute>();
			// Flags are added before SetResolvers; they are name/value strings on the definition.
			p.AddFlag("Export", "true");
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			#region MenuSDClassThemeStyle Specific Properties

			// MenuSDClassThemeStyleThemeGridClassReference
			p = new PropDefinition("ThemeGridClassReference", "Jalnora.Genexus.Common.CustomTypes.GridThemeClassReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Grid Class";
			p.Description = "Grid Class";
			// Empty converter name, unlike the string and boolean properties above that name a
			// System.ComponentModel converter.
			p.ConverterTypeName = "";
			p.Category = "\\Menu SD Theme Style Properties";

			attributes = new List<System.Attribute>();
			// SendToCss is added with an empty value; the design-system name below differs between
			// the grid class and the tab class.
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-grid-class");
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ThemeGridClassReference", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			// MenuSDClassThemeStyleThemeTabClassReference
			p = new PropDefinition("ThemeTabClassReference", "Jalnora.Genexus.Common.CustomTypes.TabThemeClassReference, Jalnora.Genexus.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName = "Tab Class";
			p.Description = "Tab Class";
			p.ConverterTypeName = "";
			p.Category = "\\Menu SD Theme Style Properties";

			attributes = new List<System.Attribute>();
			p.AddFlag("SendToCss", "");
			p.AddFlag("Export", "true");
			p.AddFlag("DesignSystemName", "gx-tab-class");
			p.Resolvers.SetResolvers("MenuSDClassThemeStyle", "ThemeTabClassReference", m_parentResolver, m_factory, false);
			p.Attributes = attributes.ToArray();
			properties.Add(p);

			#endregion
			#endregion
		}
	}
}
