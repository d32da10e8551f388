/*
 * Declares one resolver class for each theme-style property of a group separator, plus a public
 * factory whose constructor registers them under their property names. Every resolver derives from
 * a base that lazily builds one ResourceManager, held in a static field. Some resolvers also
 * supply a default, a validity check, a visibility answer or a fixed list of values. The factory
 * fills its inherited maps in a fixed order, because later entries reuse instances read back from
 * entries added earlier. Composite properties such as corner radii, padding and font list
 * themselves and their parts as dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.Resolvers.Handlers;
	using Jalnora.Architecture.Common.Resolvers;

	/// <summary>
	/// Common base for every resolver in this file. It adds IResourceManagerResolver on top of
	/// ResolverBase, so each derived resolver can hand out the same resource manager without
	/// creating its own.
	/// </summary>
	internal class GroupSeparatorSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one field is shared by this base and all derived resolver classes. Whichever
		/// resolver calls GetResourceManager first creates the instance, and every later call
		/// returns that same object.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		/// <summary>
		/// Creates the manager on the first call and caches it in the static field; later calls
		/// skip construction and return the cached object.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Resolver for the ThemeStyleName property. It rejects empty names and declares a dependency
	/// on ThemeStyleCanRename.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStyleThemeStyleNameResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Names the one property this resolver depends on.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ThemeStyleCanRename"};


		/// <summary>
		/// Returns false as soon as either comparison reports equality (0): first against null,
		/// then against the empty string through the typed comparison. Any value for which neither
		/// comparison returns 0 is valid, so both null and "" are rejected.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null)==0)
				return false;
			if(TypedCompare(propertyBag, value, "")==0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Resolver for ThemeStyleDescription. Its only declared dependency is ThemeStyleName; the
	/// factory registers its default separately, through ObjectDescriptionResolver.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStyleThemeStyleDescriptionResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[]{"ThemeStyleName"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Supplies the default for ThemeStyleCanRename.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStyleThemeStyleCanRenameResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always sets the default to the boolean true and returns true, whatever the property bag
		/// holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Supplies the default for ResponsiveRuleId.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStyleResponsiveRuleIdResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Always sets the default to the empty string and returns true, without reading the
		/// property bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for background_color. It only reports that the property has no dependencies.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylebackground_colorResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylebackground_imageResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for sd_border_style. It offers a fixed list of choices.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_border_styleResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Fixed list shared by every instance. Its first entry pairs two empty strings, so an
		/// empty choice appears in the list along with the five named styles.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""), 
			new ValuesItem("none", "none"), 
			new ValuesItem("dotted", "dotted"), 
			new ValuesItem("dashed", "dashed"), 
			new ValuesItem("solid", "solid"), 
			new ValuesItem("double", "double"), 
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks the name up in the fixed list through the inherited GetValue helper.
		/// GetNameFromValue below uses the same list for the reverse lookup.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Always returns false for non-exclusive values on this list.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_colorResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_widthResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for sd_border_radius. Its IsVisible always returns false, so the property is
	/// reported as hidden for every property bag, even though the factory still registers a
	/// validator and an after-set handler for it.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_border_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for the composite sd_borders_radius property.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_borders_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists the property itself and its four corner properties.
		/// </summary>
		private static string[] m_dependencies = new string[]{"sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_top_left_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_top_right_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_bottom_left_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_border_bottom_right_radiusResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for the composite sd_font property. It depends only on itself.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_fontResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[]{"sd_font"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_font_familyResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_font_sizeResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for sd_font_weight, with a fixed list of choices.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_font_weightResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// An empty entry followed by nine weights; each second string carries the numeric weight
		/// in steps of 100, from 100 (thin) to 900 (black).
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""), 
			new ValuesItem("thin", "100 (thin)"), 
			new ValuesItem("extraLight", "200 (extraLight)"), 
			new ValuesItem("light", "300 (light)"), 
			new ValuesItem("normal", "400 (normal)"), 
			new ValuesItem("medium", "500 (medium)"), 
			new ValuesItem("semiBold", "600 (semiBold)"), 
			new ValuesItem("bold", "700 (bold)"), 
			new ValuesItem("extraBold", "800 (extraBold)"), 
			new ValuesItem("black", "900 (black)"), 
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for sd_font_style. Besides the empty entry, the only choices are normal and italic.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_font_styleResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""), 
			new ValuesItem("normal", "normal"), 
			new ValuesItem("italic", "italic"), 
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for sd_font_category. It offers an empty entry and six named categories, from
	/// headline to caption2.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_font_categoryResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("", ""), 
			new ValuesItem("headline", "Headline"), 
			new ValuesItem("subheadline", "Subheadline"), 
			new ValuesItem("body", "Body"), 
			new ValuesItem("footnote", "Footnote"), 
			new ValuesItem("caption1", "Caption1"), 
			new ValuesItem("caption2", "Caption2"), 
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylecolorResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for the composite sd_padding property.
	/// </summary>
	internal sealed class GroupSeparatorSDClassThemeStylesd_paddingResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists the property itself and its four side properties.
		/// </summary>
		private static string[] m_dependencies = new string[]{"sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_padding_bottomResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_padding_leftResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_padding_rightResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class GroupSeparatorSDClassThemeStylesd_padding_topResolver : GroupSeparatorSDClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Public entry point that maps each theme-style property name to its resolvers. The maps it
	/// fills are inherited from ResolverFactoryBase.
	/// </summary>
	public sealed class GroupSeparatorSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver that the constructor installs as the factory's context resolver.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			/// <summary>
			/// An instance field, so each ThemeContextResolver carries its own array.
			/// </summary>
			private string[] m_Dependencies = new string[]{"grid_background_color_style"};

			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}

		/// <summary>
		/// The order of the registrations below matters. Many lines read an entry back by key from
		/// a map filled earlier in this constructor, so an entry that is reused must be added
		/// before any line that reads it.
		/// </summary>
		public GroupSeparatorSDClassThemeStylePropertyResolverFactory()
		{
			m_BasicResolvers.Add("ThemeStyleName", new GroupSeparatorSDClassThemeStyleThemeStyleNameResolver());
			// ThemeStyleName gets a read-only check and an after-set handler in addition to its
			// basic resolver.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from ObjectDescriptionResolver, while its dependency
			// on ThemeStyleName comes from the basic resolver on the next line.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new GroupSeparatorSDClassThemeStyleThemeStyleDescriptionResolver());
			// Loads the visibility resolver by type name through TypeLoader and creates it with
			// Activator.CreateInstance. The cast to IVisibleResolver throws if the created object
			// does not implement that interface. This single instance is reused below for many
			// other properties.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new GroupSeparatorSDClassThemeStyleThemeStyleCanRenameResolver());
			// Reuses the visibility resolver registered for ThemeStyleCanRename, so both
			// properties share one instance.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new GroupSeparatorSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("background_color", new GroupSeparatorSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("background_image", new GroupSeparatorSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_border_style", new GroupSeparatorSDClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color", new GroupSeparatorSDClassThemeStylesd_border_colorResolver());
			// Creates the length validator and the after-set handler once for sd_border_width. The
			// corner-radius, font-size and padding-side properties reuse both instances.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new GroupSeparatorSDClassThemeStylesd_border_widthResolver());
			// Reads the validator registered just above for sd_border_width, so this line must
			// stay after that registration.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new GroupSeparatorSDClassThemeStylesd_border_radiusResolver());
			// One CompositeTypeAfterSetValueHandler is created here and shared later by sd_font
			// and sd_padding.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new CompositeTypeAfterSetValueHandler());
			// Each composite property gets its own default resolver: radii here, font and padding
			// further down.
			m_CustomDefaultResolver.Add("sd_borders_radius", new SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new GroupSeparatorSDClassThemeStylesd_borders_radiusResolver());
			// Each corner radius reuses the shared length validator and after-set handler, and
			// also the shared visibility resolver.
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new GroupSeparatorSDClassThemeStylesd_border_top_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new GroupSeparatorSDClassThemeStylesd_border_top_right_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new GroupSeparatorSDClassThemeStylesd_border_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new GroupSeparatorSDClassThemeStylesd_border_bottom_right_radiusResolver());
			// Reuses the composite handler registered for sd_borders_radius, so this line depends
			// on that earlier registration.
			m_AfterSetHandlersResolver.Add("sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
			m_BasicResolvers.Add("sd_font", new GroupSeparatorSDClassThemeStylesd_fontResolver());
			// The font parts share the visibility resolver. Only sd_font_size also gets the length
			// validator and after-set handler.
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family", new GroupSeparatorSDClassThemeStylesd_font_familyResolver());
			m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size", new GroupSeparatorSDClassThemeStylesd_font_sizeResolver());
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight", new GroupSeparatorSDClassThemeStylesd_font_weightResolver());
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style", new GroupSeparatorSDClassThemeStylesd_font_styleResolver());
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category", new GroupSeparatorSDClassThemeStylesd_font_categoryResolver());
			// color is registered with its basic resolver only.
			m_BasicResolvers.Add("color", new GroupSeparatorSDClassThemeStylecolorResolver());
			// Padding reuses the same composite handler as sd_borders_radius and sd_font.
			m_AfterSetHandlersResolver.Add("sd_padding", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_padding", new SDMultiplePaddingDefaultResolver());
			m_BasicResolvers.Add("sd_padding", new GroupSeparatorSDClassThemeStylesd_paddingResolver());
			// Each padding side uses the same three shared instances as the corner radii:
			// validator, after-set handler and visibility resolver.
			m_CustomValidResolver.Add("sd_padding_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_bottom", new GroupSeparatorSDClassThemeStylesd_padding_bottomResolver());
			m_CustomValidResolver.Add("sd_padding_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_left", new GroupSeparatorSDClassThemeStylesd_padding_leftResolver());
			m_CustomValidResolver.Add("sd_padding_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_right", new GroupSeparatorSDClassThemeStylesd_padding_rightResolver());
			m_CustomValidResolver.Add("sd_padding_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_padding_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_padding_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_padding_top", new GroupSeparatorSDClassThemeStylesd_padding_topResolver());
			// Installs the context resolver after all property maps are filled.
			m_ContextResolver = new ThemeContextResolver();
		}
	}
}
