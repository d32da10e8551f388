/*
 * Describes how each property of a menu item's theme style behaves, and registers that behaviour
 * by property name in a factory. Each small resolver class covers one property. A resolver may
 * supply a default value, a validity check, an applicability or visibility rule, a fixed list of
 * allowed values, and the names of the properties it depends on. All of them inherit one base that
 * lazily builds a shared ResourceManager. The factory constructor fills several keyed collections
 * and then reuses instances by reading back entries it already added, so those Add calls must keep
 * their order. Last, it installs a nested context resolver with its own dependency list.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using Jalnora.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Helpers.Strings;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	#region === [RESOLVERS BASE] ===

	#region [MenuItemSDClassThemeStyleResourceResolverBase]

	/// <summary>
	/// Common base for every resolver below; its only job is to hand out the ResourceManager used
	/// to look up resources for this part's properties.
	/// </summary>
	internal class MenuItemSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Declared static in a non-generic base, so one field is shared by every derived resolver
		/// class. Whichever resolver calls GetResourceManager first creates the instance that all
		/// the others then reuse.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Lazily creates the manager on first call and returns the cached one after that. There is
		/// no lock, so concurrent first calls can each construct a manager, and the field keeps
		/// whichever assignment runs last.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() gives the runtime derived class, so resources are looked up in the
				// assembly that holds that class under the base name shown. Every resolver in this
				// file is in the same assembly, so each caller resolves the same way.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	#endregion

	#endregion

	#region === [RESOLVERS] ===

	#region [ThemeStyleName]

	/// <summary>
	/// Resolver de la propiedad ThemeStyleName para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeStyleNameResolver : MenuItemSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Rejects a missing or empty name: a value that compares equal to null fails first, then
		/// one that compares equal to the empty string through the typed comparison. For example,
		/// "" returns false at the second check, while a non-empty name falls through both checks
		/// and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}

			// The typed comparison runs only once the null check has not matched, so a null value
			// never reaches this line.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}

			return true;
		}

		#region IResolver

		/// <summary>
		/// The name is valid or not depending on ThemeStyleCanRename, so that property is listed as
		/// this resolver's dependency. The same static array is returned on every call, so a caller
		/// that changes it changes it for all later calls.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ThemeStyleCanRename"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [ThemeStyleDescription]

	/// <summary>
	/// Resolver de la propiedad ThemeStyleDescription para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeStyleDescriptionResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Lists ThemeStyleName as a dependency; the factory also gives this property a default
		/// resolver that derives a description.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ThemeStyleName"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [ThemeStyleCanRename]

	/// <summary>
	/// Resolver de la propiedad ThemeStyleCanRename para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeStyleCanRenameResolver : MenuItemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Supplies true as the default, so a style can be renamed unless the property is set
		/// otherwise. Returning true tells the caller that a default was produced.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#region IResolver

		/// <summary>
		/// Returns null, not an empty array, to mean no dependencies; every caller of
		/// GetDependencies in this file's resolvers must accept null.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [ResponsiveRuleId]

	/// <summary>
	/// Resolver de la propiedad ResponsiveRuleId para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleResponsiveRuleIdResolver : MenuItemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is the empty string rather than null, so a new style starts with a string
		/// value for this property.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [ThemeTransformationReference]

	/// <summary>
	/// Resolver de la propiedad ThemeTransformationReference para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeTransformationReferenceResolver : MenuItemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Defaults to the literal text "(none)", not an empty string. Code that tests for an unset
		/// reference must compare against that text.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "(none)";
			return true;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [ThemeAnimated]

	/// <summary>
	/// Resolver de la propiedad ThemeAnimated para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeAnimatedResolver : MenuItemSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Defaults to false. AnimationDuration's IsApplicable depends on this value, so by default
		/// the duration does not apply.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [AnimationDuration]

	/// <summary>
	/// Resolver de la propiedad AnimationDuration para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_time</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleAnimationDurationResolver : MenuItemSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// The duration applies only when ThemeAnimated compares equal to true. With ThemeAnimated
		/// at its default of false, the comparison is non-zero and this returns false; after
		/// ThemeAnimated is set to true it returns true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
			{
				return true;
			}
			return false;
		}

		#region IResolver

		/// <summary>
		/// The dependency on ThemeAnimated matches the property that IsApplicable reads, so
		/// applicability is tied to that one property.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ThemeAnimated"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [sd_border_style]

	/// <summary>
	/// Resolver de la propiedad sd_border_style para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_border_style</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_styleResolver : MenuItemSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Fixed choices for the border style. The first entry pairs two empty strings and stands
		/// for no choice. In every other entry both strings are the same word, so looking up a name
		/// or a value gives back that word. The array's order is the order GetValues hands out.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double")
		};

		/// <summary>
		/// Ignores the property bag and always returns the same static array, so the list never
		/// changes with other properties.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the base helper, which looks up the name in m_values; what an unknown name
		/// returns depends on that helper.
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
		/// False means a single choice: only one of the listed values can be held at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_color]

	/// <summary>
	/// Resolver de la propiedad sd_border_color para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_color</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_colorResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Only inherits the base; the factory registers no valid resolver or after-set handler for
		/// this property, so no checks for it come from this file.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_width]

	/// <summary>
	/// Resolver de la propiedad sd_border_width para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_widthResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Carries no checks of its own. The factory gives this property the SDLength valid
		/// resolver and after-set handler, and those same two instances are then shared by ten
		/// other properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_radius]

	/// <summary>
	/// Resolver de la propiedad sd_border_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Always hidden, whatever the property bag holds. The factory still gives it the shared
		/// length validation and after-set handler, so a value set in code is still checked.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_borders_radius]

	/// <summary>
	/// Resolver de la propiedad sd_borders_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_borders_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// The combined radius lists itself and its four corner properties as dependencies. Its
		/// default and after-set handling come from the composite resolvers registered in the
		/// factory.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"sd_borders_radius",
			"sd_border_top_left_radius",
			"sd_border_top_right_radius",
			"sd_border_bottom_left_radius",
			"sd_border_bottom_right_radius"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [sd_border_top_left_radius]

	/// <summary>
	/// Resolver de la propiedad sd_border_top_left_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_top_left_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Checks for this corner come from the factory: shared length validation, after-set
		/// handling, and the shared visibility resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_top_right_radius]

	/// <summary>
	/// Resolver de la propiedad sd_border_top_right_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_top_right_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_bottom_left_radius]

	/// <summary>
	/// Resolver de la propiedad sd_border_bottom_left_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_bottom_left_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_border_bottom_right_radius]

	/// <summary>
	/// Resolver de la propiedad sd_border_bottom_right_radius para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_border_bottom_right_radiusResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_margin]

	/// <summary>
	/// Resolver de la propiedad sd_margin para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_marginResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Depends on the four side properties but, unlike sd_borders_radius, does not list itself.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"sd_margin_top",
			"sd_margin_left",
			"sd_margin_bottom",
			"sd_margin_right"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [sd_margin_bottom]

	/// <summary>
	/// Resolver de la propiedad sd_margin_bottom para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_margin_bottomResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Like the other three sides, this side gets its validation, after-set handling and
		/// visibility from instances shared in the factory.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_margin_left]

	/// <summary>
	/// Resolver de la propiedad sd_margin_left para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_margin_leftResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_margin_right]

	/// <summary>
	/// Resolver de la propiedad sd_margin_right para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_margin_rightResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_margin_top]

	/// <summary>
	/// Resolver de la propiedad sd_margin_top para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_margin_topResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [background_color]

	/// <summary>
	/// Resolver de la propiedad background_color para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_color</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylebackground_colorResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Only inherits the base; the factory registers nothing else for this colour, so any value
		/// passes through without checks from this file.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [highlighted_background_color]

	/// <summary>
	/// Resolver de la propiedad highlighted_background_color para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_color</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylehighlighted_background_colorResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [background_image]

	/// <summary>
	/// Resolver de la propiedad background_image para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: UniqueImage</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylebackground_imageResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Registered with only this basic resolver, so no validation or default for the image
		/// comes from this file.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_highlighted_image]

	/// <summary>
	/// Resolver de la propiedad sd_highlighted_image para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: UniqueImage</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_highlighted_imageResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [ThemeImageClassReference]

	/// <summary>
	/// Resolver de la propiedad ThemeImageClassReference para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStyleThemeImageClassReferenceResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Registered with only this basic resolver, so the class reference gets no default,
		/// validation or visibility rule here.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [color]

	/// <summary>
	/// Resolver de la propiedad color para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_color</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylecolorResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [highlighted_color]

	/// <summary>
	/// Resolver de la propiedad highlighted_color para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_color</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylehighlighted_colorResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_font]

	/// <summary>
	/// Resolver de la propiedad sd_font para el ObjectPart MenuItemSDClassThemeStyle
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_fontResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// The composite font lists only itself as a dependency. The factory gives it a font
		/// default and the same composite after-set handler used by sd_borders_radius and
		/// sd_margin.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"sd_font"
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region [sd_font_family]

	/// <summary>
	/// Resolver de la propiedad sd_font_family para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_font_family</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_font_familyResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Font family has no validation here; the factory gives it only the shared visibility
		/// resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_font_size]

	/// <summary>
	/// Resolver de la propiedad sd_font_size para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_length</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_font_sizeResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_font_weight]

	/// <summary>
	/// Resolver de la propiedad sd_font_weight para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_font_weight</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_font_weightResolver : MenuItemSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Allowed font weights. The first entry pairs two empty strings for no choice. Each other
		/// entry pairs a short key with a label carrying the numeric weight, for example "bold"
		/// with "700 (bold)". GetValueFromName and GetNameFromValue convert between the two through
		/// the base helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("thin", "100 (thin)"),
			new ValuesItem("extraLight", "200 (extraLight)"),
			new ValuesItem("light", "300 (light)"),
			new ValuesItem("normal", "400 (normal)"),
			new ValuesItem("medium", "500 (medium)"),
			new ValuesItem("semiBold", "600 (semiBold)"),
			new ValuesItem("bold", "700 (bold)"),
			new ValuesItem("extraBold", "800 (extraBold)"),
			new ValuesItem("black", "900 (black)")
		};

		/// <summary>
		/// Returns the same static array for any property bag, so the nine weights plus the empty
		/// entry always appear in this order.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_font_style]

	/// <summary>
	/// Resolver de la propiedad sd_font_style para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_font_style</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_font_styleResolver : MenuItemSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Allowed font styles: an empty entry for no choice, then "normal" and "italic", each
		/// paired with itself.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [sd_font_category]

	/// <summary>
	/// Resolver de la propiedad sd_font_category para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: sd_font_category</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylesd_font_categoryResolver : MenuItemSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Allowed font categories. An empty entry comes first, then six lowercase keys, each
		/// paired with a capitalized label; for example "caption1" goes with "Caption1".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("headline", "Headline"),
			new ValuesItem("subheadline", "Subheadline"),
			new ValuesItem("body", "Body"),
			new ValuesItem("footnote", "Footnote"),
			new ValuesItem("caption1", "Caption1"),
			new ValuesItem("caption2", "Caption2")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
			// False means only one category can be chosen at a time.
			return false;
		}

		#region IResolver

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region [customCssProperties]

	/// <summary>
	/// Resolver de la propiedad customCssProperties para el ObjectPart MenuItemSDClassThemeStyle
	/// <para>Atributo: cssList</para>
	/// </summary>
	internal sealed class MenuItemSDClassThemeStylecustomCssPropertiesResolver : MenuItemSDClassThemeStyleResourceResolverBase
	{
		#region IResolver

		/// <summary>
		/// Only this basic resolver is registered for the custom CSS list, so no validation or
		/// default for it comes from this file.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#endregion

	#region === [PROPERTY RESOLVERS FACTORY] ===

	/// <summary>
	/// Factory de resolvers
	/// </summary>
	public sealed class MenuItemSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Builds the lookup tables keyed by property name. Several Add calls read back an instance
		/// stored a few lines earlier, such as the visible resolver under "ThemeStyleCanRename" or
		/// the valid resolver under "sd_border_width". Moving a registration below a line that
		/// reads it, or renaming its key, makes that read fail while the factory is being built.
		/// </summary>
		public MenuItemSDClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName gets three entries: the basic resolver with its non-empty check, a
			// read-only resolver, and a handler that runs after its value is set.
			m_BasicResolvers.Add("ThemeStyleName", new MenuItemSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// The description's default comes from a general object-description resolver, not from
			// its own basic resolver class.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new MenuItemSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is found through an assembly-qualified type name at run time
			// and created by Activator. If the created object does not implement IVisibleResolver,
			// the cast throws and the factory cannot be built. This one instance then becomes the
			// visibility rule for fifteen properties in all.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new MenuItemSDClassThemeStyleThemeStyleCanRenameResolver());
			// Reuses the instance just registered instead of creating a new one, so every property
			// that reads this key shares one visibility resolver object.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new MenuItemSDClassThemeStyleResponsiveRuleIdResolver());
			m_BasicResolvers.Add("ThemeTransformationReference", new MenuItemSDClassThemeStyleThemeTransformationReferenceResolver());
			m_BasicResolvers.Add("ThemeAnimated", new MenuItemSDClassThemeStyleThemeAnimatedResolver());
			m_BasicResolvers.Add("AnimationDuration", new MenuItemSDClassThemeStyleAnimationDurationResolver());
			// AnimationDuration combines three resolvers: the basic one, which applies only while
			// ThemeAnimated is true, an SDTime validity check, and an SDTime after-set handler.
			m_CustomValidResolver.Add("AnimationDuration", new SDTimePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("AnimationDuration", new Jalnora.Elderen.Common.Resolvers.Handlers.SDTimePropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_style", new MenuItemSDClassThemeStylesd_border_styleResolver());
			m_BasicResolvers.Add("sd_border_color", new MenuItemSDClassThemeStylesd_border_colorResolver());
			// The SDLength valid resolver and after-set handler are first registered under
			// sd_border_width. From here they are shared with sd_border_radius, the four corner
			// radii, the four margin sides and sd_font_size, so this registration must come before
			// theirs.
			m_CustomValidResolver.Add("sd_border_width", new SDLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_border_width", new Jalnora.Elderen.Common.Resolvers.Handlers.SDLengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("sd_border_width", new MenuItemSDClassThemeStylesd_border_widthResolver());
			// Reads the instance registered for sd_border_width, so sd_border_radius is validated
			// by that same object.
			m_CustomValidResolver.Add("sd_border_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_BasicResolvers.Add("sd_border_radius", new MenuItemSDClassThemeStylesd_border_radiusResolver());
			// The composite after-set handler is created here and then reused for sd_margin and
			// sd_font. Those two lines depend on this key already being present.
			m_AfterSetHandlersResolver.Add("sd_borders_radius", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler());
			// The combined radius takes its default from a dedicated resolver; none of the four
			// corner resolvers supplies a default in this file.
			m_CustomDefaultResolver.Add("sd_borders_radius", new Jalnora.Elderen.Common.Resolvers.SDBordersRadiusDefaultResolver());
			m_BasicResolvers.Add("sd_borders_radius", new MenuItemSDClassThemeStylesd_borders_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			// Each corner, margin side and font detail gets the same shared visibility rule as
			// ThemeStyleCanRename. The combined sd_borders_radius, sd_margin and sd_font entries
			// get no visibility rule here.
			m_CustomVisibleResolver.Add("sd_border_top_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_left_radius", new MenuItemSDClassThemeStylesd_border_top_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_top_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_top_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_top_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_top_right_radius", new MenuItemSDClassThemeStylesd_border_top_right_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_left_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_left_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_left_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_left_radius", new MenuItemSDClassThemeStylesd_border_bottom_left_radiusResolver());
			m_CustomValidResolver.Add("sd_border_bottom_right_radius", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_border_bottom_right_radius", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_border_bottom_right_radius", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_border_bottom_right_radius", new MenuItemSDClassThemeStylesd_border_bottom_right_radiusResolver());
			// The margin composite has its own default resolver, distinct from the ones used for
			// the combined radius and the font.
			m_CustomDefaultResolver.Add("sd_margin", new SDMultipleMarginDefaultResolver());
			// Reads the composite handler stored under "sd_borders_radius" three lines above it.
			m_AfterSetHandlersResolver.Add("sd_margin", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_BasicResolvers.Add("sd_margin", new MenuItemSDClassThemeStylesd_marginResolver());
			m_CustomValidResolver.Add("sd_margin_bottom", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_bottom", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_bottom", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_bottom", new MenuItemSDClassThemeStylesd_margin_bottomResolver());
			m_CustomValidResolver.Add("sd_margin_left", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_left", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_left", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_left", new MenuItemSDClassThemeStylesd_margin_leftResolver());
			m_CustomValidResolver.Add("sd_margin_right", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_right", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_right", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_right", new MenuItemSDClassThemeStylesd_margin_rightResolver());
			m_CustomValidResolver.Add("sd_margin_top", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_margin_top", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_margin_top", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_margin_top", new MenuItemSDClassThemeStylesd_margin_topResolver());
			// The colours, images and the image class reference get only their basic resolvers: no
			// validation, after-set handler or visibility rule is added for them.
			m_BasicResolvers.Add("background_color", new MenuItemSDClassThemeStylebackground_colorResolver());
			m_BasicResolvers.Add("highlighted_background_color", new MenuItemSDClassThemeStylehighlighted_background_colorResolver());
			m_BasicResolvers.Add("background_image", new MenuItemSDClassThemeStylebackground_imageResolver());
			m_BasicResolvers.Add("sd_highlighted_image", new MenuItemSDClassThemeStylesd_highlighted_imageResolver());
			m_BasicResolvers.Add("ThemeImageClassReference", new MenuItemSDClassThemeStyleThemeImageClassReferenceResolver());
			m_BasicResolvers.Add("color", new MenuItemSDClassThemeStylecolorResolver());
			m_BasicResolvers.Add("highlighted_color", new MenuItemSDClassThemeStylehighlighted_colorResolver());
			m_AfterSetHandlersResolver.Add("sd_font", m_AfterSetHandlersResolver["sd_borders_radius"]);
			m_CustomDefaultResolver.Add("sd_font", new SDFontDefaultResolver());
			m_BasicResolvers.Add("sd_font", new MenuItemSDClassThemeStylesd_fontResolver());
			// Font family is hidden or shown by the shared rule but, unlike sd_font_size, has no
			// length validation.
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family", new MenuItemSDClassThemeStylesd_font_familyResolver());
			// Font size is treated as a length, so it gets the same validator and after-set
			// handler as the border and margin lengths.
			m_CustomValidResolver.Add("sd_font_size", m_CustomValidResolver["sd_border_width"]);
			m_AfterSetHandlersResolver.Add("sd_font_size", m_AfterSetHandlersResolver["sd_border_width"]);
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size", new MenuItemSDClassThemeStylesd_font_sizeResolver());
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight", new MenuItemSDClassThemeStylesd_font_weightResolver());
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style", new MenuItemSDClassThemeStylesd_font_styleResolver());
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category", new MenuItemSDClassThemeStylesd_font_categoryResolver());
			m_BasicResolvers.Add("customCssProperties", new MenuItemSDClassThemeStylecustomCssPropertiesResolver());
			// Set last; it gives the factory a context-level resolver whose only dependency is
			// defined in the nested class below.
			m_ContextResolver = new ThemeContextResolver();
		}

		#region CONTEXT RESOLVER

		/// <summary>
		/// Private context resolver used only by this factory; it overrides just the dependency
		/// list and inherits everything else from ContextResolverBase.
		/// </summary>
		private class ThemeContextResolver : ContextResolverBase
		{
			#region Variables

			/// <summary>
			/// Names a single property, which is not among the keys registered in the constructor
			/// above. Unlike the resolvers' static arrays, this array is an instance field.
			/// </summary>
			private string[] m_Dependencies = new string[]{
				"grid_background_color_style",
			};

			#endregion

			/// <summary>
			/// Returns this instance's own array each time, so changes made by a caller persist for
			/// later calls on this context resolver.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}

		#endregion
	}

	#endregion
}
