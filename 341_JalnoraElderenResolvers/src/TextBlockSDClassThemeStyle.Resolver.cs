/*
 * Describes how each property of a text-block class theme style behaves, with one small resolver
 * class per property. Every resolver reports which other properties it depends on, and some also
 * give a validity check, a default value, an applicability rule, a visibility rule or a fixed list
 * of choices, depending on which interfaces the class implements. All of them derive from one base
 * class that builds a single ResourceManager over the "Jalnora.Elderen.Resolvers.Resources"
 * resources on first use and shares it. A resolver that implements no extra interface only answers
 * GetDependencies, and returns null where it declares no dependencies.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	/// <summary>
	/// Common base for every resolver below. It adds lazy access to the shared resource manager on
	/// top of ResolverBase, which also supplies the Compare, TypedCompare, GetValue and GetName
	/// helpers that the subclasses call.
	/// </summary>
	internal class TextBlockSDClassThemeStyleResourceResolverBase: ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// The field is static, so every subclass shares one instance, and it stays null until the
		/// first GetResourceManager call.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public	System.Resources.ResourceManager GetResourceManager()
		{
			// Built on the first call and reused afterwards. The assembly comes from the runtime
			// type of the first caller; because every subclass sits in this same file and
			// assembly, whichever one asks first produces the same lookup.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Resolves the theme style's name, and is the only resolver here that checks whether a value
	/// is valid.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStyleThemeStyleNameResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		public	bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Validation happens in two steps. An untyped comparison against null runs first, then
			// a typed comparison against the empty string. A result of 0 from either step rejects
			// the value, so null and "" both fail while any other name passes.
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
		/// <summary>
		/// Ties the name to ThemeStyleCanRename, whose resolver below supplies a default of true.
		/// </summary>
		static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Adds no behavior beyond declaring that the description depends on ThemeStyleName.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStyleThemeStyleDescriptionResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleThemeStyleCanRenameResolver: TextBlockSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Every default resolver in this file follows the same pattern: it sets the out value and
		/// returns true, here with the value true, so renaming is allowed unless the bag says
		/// otherwise.
		/// </summary>
		public	bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleResponsiveRuleIdResolver: TextBlockSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public	bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default rule id is the empty string, not null.
			value = "";
			return true;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleThemeTransformationReferenceResolver: TextBlockSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public	bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the literal text "(none)", not null or an empty string.
			value = "(none)";
			return true;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleThemeAnimatedResolver: TextBlockSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public	bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Because the default is false, the AnimationDuration rule below does not apply until
			// ThemeAnimated is set to true.
			value = false;
			return true;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleAnimationDurationResolver: TextBlockSDClassThemeStyleResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Applicable only when a typed comparison of the bag's ThemeAnimated value with boolean
		/// true returns 0. For example, ThemeAnimated = true gives 0 and so true; any other result,
		/// including the default false, returns false.
		/// </summary>
		public	bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Listing ThemeAnimated as the dependency ties this rule to the property it reads.
		/// </summary>
		static string[] m_dependencies = new string[] { "ThemeAnimated" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Offers a fixed, single-choice list of border styles. The same value-list pattern repeats for
	/// text decoration, font weight, font style and font category.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStylesd_border_styleResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries. The first pairs two empty strings, and the five named styles use identical
		/// text for both parts of each pair.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
		};
		/// <summary>
		/// Returns the same static array whatever the bag holds, so the choices never vary per
		/// object.
		/// </summary>
		public	IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both lookup directions hand the same table to the base helpers, so an entry added to
		/// m_values is picked up by GetValues, GetValueFromName and GetNameFromValue alike.
		/// </summary>
		public	object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public	string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		/// <summary>
		/// Returning false declares that values cannot be combined, so only one choice from the
		/// list applies at a time.
		/// </summary>
		public	bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_colorResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_widthResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The single border-radius property is hidden, since IsVisible returns false whatever the bag
	/// holds.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStylesd_border_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		public	bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_borders_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists sd_borders_radius and then the four corner properties. Each corner has its own
		/// resolver below that declares no dependencies.
		/// </summary>
		static string[] m_dependencies = new string[] { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_top_left_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_top_right_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_bottom_left_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_border_bottom_right_radiusResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_marginResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The margin depends on its four sides. The side resolvers that follow declare no
		/// dependencies of their own.
		/// </summary>
		static string[] m_dependencies = new string[] { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_margin_bottomResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_margin_leftResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_margin_rightResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_margin_topResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The color and image resolvers from here on implement no extra interface, so all they report
	/// is a null dependency list.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStylebackground_colorResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylehighlighted_background_colorResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylebackground_imageResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_highlighted_imageResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylecolorResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylehighlighted_colorResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_fontResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Declares sd_font as its only dependency. The family and size resolvers below declare
		/// none.
		/// </summary>
		static string[] m_dependencies = new string[] { "sd_font" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_font_familyResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_font_sizeResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_text_decorationResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three choices: an empty entry, "none" and "line-through", each using identical text for
		/// both parts of the pair.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("line-through", "line-through"),
		};
		public	IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public	object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public	string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public	bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_font_weightResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten entries. After the empty one come nine weights whose second part shows the numeric
		/// weight, from 100 to 900 in steps of 100, next to the first part. For example, "bold" is
		/// paired with "700 (bold)".
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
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
			new ValuesItem("black", "900 (black)"),
		};
		public	IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public	object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public	string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public	bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_font_styleResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three choices: an empty entry, "normal" and "italic".
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
		};
		public	IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public	object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public	string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public	bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_font_categoryResolver: TextBlockSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Seven entries. After the empty one, each of the six categories pairs a lowercase first
		/// part with a capitalized second part, such as "caption1" with "Caption1".
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("headline", "Headline"),
			new ValuesItem("subheadline", "Subheadline"),
			new ValuesItem("body", "Body"),
			new ValuesItem("footnote", "Footnote"),
			new ValuesItem("caption1", "Caption1"),
			new ValuesItem("caption2", "Caption2"),
		};
		public	IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public	object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public	string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public	bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Custom CSS properties get no default, no choice list and no visibility rule, only a null
	/// dependency list.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStylecustomCssPropertiesResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Elevation likewise reports only a null dependency list.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStyleelevationResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_paddingResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The padding lists sd_padding and then its four sides, each of which has a resolver below
		/// with no dependencies.
		/// </summary>
		static string[] m_dependencies = new string[] { "sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom" };
		public	string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_padding_bottomResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_padding_leftResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_padding_rightResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStylesd_padding_topResolver: TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// This class and the three class-reference resolvers after it, one for each dragging state,
	/// add nothing beyond a null dependency list, so they take part without validation, defaults or
	/// choices.
	/// </summary>
	internal sealed class TextBlockSDClassThemeStyleSDStartDraggingClassReferenceResolver : TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleSDAccetpDragClassReferenceResolver : TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class TextBlockSDClassThemeStyleSDDragOverClassReferenceResolver : TextBlockSDClassThemeStyleResourceResolverBase
	{
		public	string[] GetDependencies()
		{
			return null;
		}
	}
}
