/*
 * Declares one sealed resolver class per theme style property of a grid column class, and each
 * derives from GridColumnClassThemeStyleResourceResolverBase. Every class has a GetDependencies
 * method marked with SpecifiesDependenciesForProperty. It returns null in all classes except the
 * lines_font resolver, which returns an array naming lines_font. Resolvers for properties with a
 * fixed set of choices also implement IValuesResolver and IResolver. Each of those holds a static
 * ValuesItem table whose first entry pairs two empty strings, returns that table as its choices,
 * passes name and value conversion to the base class's GetValue and GetName helpers, and reports
 * that non-exclusive values are not supported.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	#region Item
	#region border_bottom_color
	/// <summary>
	/// Adds only a null dependency list; whatever else this property resolves is inherited from the
	/// base resolver.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_bottom_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The attribute marks this method as the dependency source for the property. It returns
		/// null rather than an empty array, so any caller reading it has to handle null.
		/// </summary>
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_bottom_color
	#region border_left_color
	/// <summary>
	/// Same shape as the bottom border color resolver: it adds only a null dependency list on top
	/// of the base class.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_left_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_left_color
	#region border_right_color
	/// <summary>
	/// Inherits all resolving from the base class and adds only a null dependency list.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_right_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_right_color
	#region border_top_color
	/// <summary>
	/// Like the other border color resolvers, it declares no dependencies and adds no value table.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_top_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_top_color
	#region border_style
	/// <summary>
	/// One of the resolvers for properties with a fixed list of choices; it adds the
	/// IValuesResolver members on top of the base resolver.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_styleResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// The table is static, so one array is shared by every instance. Both arguments of each
		/// entry are the same string, and the first entry is an empty pair placed ahead of the
		/// keywords.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset"),
		};

		/// <summary>
		/// Ignores propertyBag and returns the shared static array itself, so the same entries come
		/// back whatever the property bag holds. Anything that modifies the returned array changes
		/// it for every instance.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Lookup by name is done by the base GetValue helper against this class's table. Its
		/// result for a name not in the table depends on that helper.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		/// <summary>
		/// The reverse of GetValueFromName, using the base GetName helper over the same table. The
		/// two stay consistent only because both read m_values.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returning false declares that the property takes a single choice from the table, not a
		/// combination of entries.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null here, as in every value-list resolver in this file: none of their choices depend on
		/// other properties.
		/// </summary>
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_style
	#region border_width
	/// <summary>
	/// Width values are not listed in a table, so this class only supplies a null dependency list.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_widthResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_width
	#region border_radius
	/// <summary>
	/// Shorthand radius resolver; it declares no dependencies on the four corner radius resolvers
	/// that follow.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_radiusResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_radius
	#region border_top_left_radius
	/// <summary>
	/// Corner radius resolvers such as this one add nothing beyond a null dependency list.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_top_left_radiusResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_top_left_radius
	#region border_top_right_radius
	/// <summary>
	/// Inherits all resolving and returns null dependencies, the same as the other corner
	/// resolvers.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_top_right_radiusResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_top_right_radius
	#region border_bottom_right_radius
	/// <summary>
	/// No value table and no dependencies; the base class does the resolving.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_bottom_right_radiusResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_bottom_right_radius
	#region border_bottom_left_radius
	/// <summary>
	/// Last of the corner radius resolvers, with the same null dependency list.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleborder_bottom_left_radiusResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion border_bottom_left_radius
	#region lines_font
	/// <summary>
	/// The only resolver in this file whose GetDependencies does not return null.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_fontResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Holds one entry, the string lines_font, which is the same name as this resolver's own
		/// property. The array is static and is returned as is, so every caller shares it.
		/// </summary>
		static string[] m_dependencies = new string[]
		{
			"lines_font",
		};
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	#endregion lines_font
	#region lines_font_family
	/// <summary>
	/// The font family is not limited to a table here; the class returns no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_font_familyResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_font_family
	#region lines_font_size
	/// <summary>
	/// Font size likewise has no table and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_font_sizeResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_font_size
	#region lines_font_style
	/// <summary>
	/// Choices for the lines font style: an empty entry followed by three keywords.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_font_styleResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique"),
		};

		/// <summary>
		/// Returns the shared static table without consulting propertyBag.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// The font style takes one keyword at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_font_style
	#region lines_font_variant
	/// <summary>
	/// Font variant table with three entries, including the leading empty pair.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_font_variantResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_font_variant
	#region lines_font_weight
	/// <summary>
	/// The longest table in the file. It is the only one where the two arguments of an entry
	/// differ.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_font_weightResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Keyword entries repeat the same string in both arguments. The numeric entries from 100
		/// to 900, in steps of 100, keep the bare number in the first argument and add a
		/// parenthesized label in the second, for example "700" with "700 (bold)".
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("bold", "bold"),
			new ValuesItem("bolder", "bolder"),
			new ValuesItem("lighter", "lighter"),
			new ValuesItem("100", "100 (thin)"),
			new ValuesItem("200", "200 (extraLight)"),
			new ValuesItem("300", "300 (light)"),
			new ValuesItem("400", "400 (normal)"),
			new ValuesItem("500", "500 (medium)"),
			new ValuesItem("600", "600 (semiBold)"),
			new ValuesItem("700", "700 (bold)"),
			new ValuesItem("800", "800 (extraBold)"),
			new ValuesItem("900", "900 (black)"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Conversion goes through the base helper, so whether a lookup matches the first or the
		/// second argument of a weight entry is decided there.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_font_weight
	#region lines_text_decoration
	/// <summary>
	/// Text decoration keywords. GetNonExclusiveValuesSupported below returns false, so
	/// combinations such as underline together with overline are not offered as one choice.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_text_decorationResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Same base lookup pattern as the other value-list resolvers, applied to the decoration
		/// table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_text_decoration
	#region lines_color
	/// <summary>
	/// The line color has no fixed choices and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylelines_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion lines_color
	#region height
	/// <summary>
	/// Height resolver: no table and null dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleheightResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion height
	#region max_height
	/// <summary>
	/// The maximum height is resolved entirely by the base class.
	/// </summary>
	internal sealed class GridColumnClassThemeStylemax_heightResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion max_height
	#region min_height
	/// <summary>
	/// The minimum height is resolved entirely by the base class.
	/// </summary>
	internal sealed class GridColumnClassThemeStylemin_heightResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion min_height
	#region width
	/// <summary>
	/// Width resolver, parallel to the height resolver above.
	/// </summary>
	internal sealed class GridColumnClassThemeStylewidthResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion width
	#region max_width
	/// <summary>
	/// Maximum width: no value table and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylemax_widthResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion max_width
	#region min_width
	/// <summary>
	/// Minimum width: no value table and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylemin_widthResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion min_width
	#region letter_spacing
	/// <summary>
	/// Letter spacing takes free values; only a null dependency list is added.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleletter_spacingResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion letter_spacing
	#region text_align
	/// <summary>
	/// Horizontal alignment choices: the empty pair plus four keywords.
	/// </summary>
	internal sealed class GridColumnClassThemeStyletext_alignResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify"),
		};

		/// <summary>
		/// Returns the same static alignment table on every call.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion text_align
	#region text_indent
	/// <summary>
	/// Text indent has no value table.
	/// </summary>
	internal sealed class GridColumnClassThemeStyletext_indentResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion text_indent
	#region text_transform
	/// <summary>
	/// Text transform choices: the empty pair plus four keywords.
	/// </summary>
	internal sealed class GridColumnClassThemeStyletext_transformResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Maps a name through the base helper against the transform table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion text_transform
	#region vertical_align
	/// <summary>
	/// Vertical alignment has the second largest table here, with nine entries including the empty
	/// pair.
	/// </summary>
	internal sealed class GridColumnClassThemeStylevertical_alignResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("baseline", "baseline"),
			new ValuesItem("sub", "sub"),
			new ValuesItem("super", "super"),
			new ValuesItem("top", "top"),
			new ValuesItem("text-top", "text-top"),
			new ValuesItem("middle", "middle"),
			new ValuesItem("bottom", "bottom"),
			new ValuesItem("text-bottom", "text-bottom"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Uses the same base helper pattern, so adding a keyword only needs a new entry in
		/// m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion vertical_align
	#region word_spacing
	/// <summary>
	/// Word spacing, like letter spacing, has no table and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleword_spacingResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion word_spacing
	#region text_overflow
	/// <summary>
	/// Text overflow table with two keywords after the empty pair.
	/// </summary>
	internal sealed class GridColumnClassThemeStyletext_overflowResolver : GridColumnClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		/// <summary>
		/// Maps a value back to its name through the base helper over the overflow table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion text_overflow
	#region text_shadow
	/// <summary>
	/// The text shadow is resolved by the base class; it declares no dependency on the separate
	/// shadow part resolvers below.
	/// </summary>
	internal sealed class GridColumnClassThemeStyletext_shadowResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion text_shadow
	#region h_shadow
	/// <summary>
	/// The horizontal shadow offset is resolved on its own, with no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleh_shadowResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion h_shadow
	#region v_shadow
	/// <summary>
	/// The vertical shadow offset is resolved on its own, with no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStylev_shadowResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion v_shadow
	#region blur
	/// <summary>
	/// Blur has no value table and no dependencies.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleblurResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion blur
	#region shadow_color
	/// <summary>
	/// The shadow color declares no dependencies, even on the other shadow parts.
	/// </summary>
	internal sealed class GridColumnClassThemeStyleshadow_colorResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion shadow_color
	#region customCssProperties
	/// <summary>
	/// Custom CSS properties, the last resolver here, add only a null dependency list to the base
	/// class.
	/// </summary>
	internal sealed class GridColumnClassThemeStylecustomCssPropertiesResolver : GridColumnClassThemeStyleResourceResolverBase
	{
		[SpecifiesDependenciesForProperty]
		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion customCssProperties
	#endregion Item
}
