/*
 * Provides one sealed resolver per grid row theme style property, each deriving from
 * GridRowClassThemeStyleResourceResolverBase. Properties with a closed keyword set also implement
 * IValuesResolver: they return a fixed static table of ValuesItem pairs, and convert names to
 * values and back by passing that same table to the inherited GetValue and GetName helpers. Every
 * such table allows a single choice, since GetNonExclusiveValuesSupported returns false.
 * GetDependencies returns null for every class except the border color resolver, which lists
 * itself and its four side colors. No class holds instance state; the tables are static arrays
 * shared by all instances.
 */
namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 162
	using System.Collections.Generic;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Parts.SDT;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Common.Helpers;

	/// <summary>
	/// Fixed keyword list for font style; the four methods below follow the same pattern as the
	/// other table-backed resolvers in this namespace.
	/// </summary>
	internal sealed class GridRowClassThemeStylefont_styleResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// The property bag is ignored, so the list never varies with other settings. The static
		/// array itself is returned rather than a copy, so callers must treat it as read-only or
		/// every later call sees the change.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Name-to-value lookup is delegated to the inherited GetValue over this class's table.
		/// Whatever it does for an unknown or null name is decided there, not here.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
			
		/// <summary>
		/// Reverse lookup through the inherited GetName, using the same table so both directions
		/// agree on the pairs.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False restricts the property to exactly one table entry at a time rather than a
		/// combination of entries.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null declares that this property depends on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Entry order here is the order GetValues hands to callers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("normal", @"normal"),
												new ValuesItem("italic", @"italic"),
												new ValuesItem("oblique", @"oblique"),
												};
	}

	/// <summary>
	/// Same single-choice pattern as the font style resolver, with a three-entry table.
	/// </summary>
	internal sealed class GridRowClassThemeStylefont_variantResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("normal", @"normal"),
												new ValuesItem("small-caps", @"small-caps"),
												};
	}

	/// <summary>
	/// Font weight resolver; its table is the only one here whose two strings differ.
	/// </summary>
	internal sealed class GridRowClassThemeStylefont_weightResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Keyword weights come first, then numeric weights from 100 to 900 in steps of 100. For
		/// those, the second string adds a label, for example "700" paired with "700 (bold)". A
		/// lookup must therefore use whichever string the inherited GetValue and GetName compare,
		/// because the two no longer match.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("normal", @"normal"),
												new ValuesItem("bold", @"bold"),
												new ValuesItem("bolder", @"bolder"),
												new ValuesItem("lighter", @"lighter"),
												new ValuesItem("100", @"100 (thin)"),
												new ValuesItem("200", @"200 (extraLight)"),
												new ValuesItem("300", @"300 (light)"),
												new ValuesItem("400", @"400 (normal)"),
												new ValuesItem("500", @"500 (medium)"),
												new ValuesItem("600", @"600 (semiBold)"),
												new ValuesItem("700", @"700 (bold)"),
												new ValuesItem("800", @"800 (extraBold)"),
												new ValuesItem("900", @"900 (black)"),
												};
	}

	/// <summary>
	/// Single-choice decoration list. Because non-exclusive values are off, "underline" and
	/// "overline" cannot be picked together through this table.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_decorationResolver : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("none", @"none"),
												new ValuesItem("underline", @"underline"),
												new ValuesItem("overline", @"overline"),
												new ValuesItem("line-through", @"line-through"),
												new ValuesItem("blink", @"blink"),
												};
	}

	/// <summary>
	/// Declares only GetDependencies and no value table of its own; returning null links color to
	/// no other property.
	/// </summary>
	internal sealed class GridRowClassThemeStylecolorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Border color is the one resolver in this namespace that reports dependencies.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Returns the shared static array directly, so callers must not modify it.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Lists the shorthand's own name first, then the side colors in top, right, bottom, left
		/// order. Those four sides each have their own resolver below, and each returns null.
		/// </summary>
		private static  string[] m_dependencies = new string[]{ @"border_color", @"border_top_color", @"border_right_color", @"border_bottom_color", @"border_left_color"
																};
	}

	/// <summary>
	/// Side color resolver; returns null, so the link from the shorthand exists in one direction
	/// only.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_bottom_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_left_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_right_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_top_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Border style list of ten keywords, using the same lookup pattern as the font resolvers.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_styleResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("none", @"none"),
												new ValuesItem("dotted", @"dotted"),
												new ValuesItem("dashed", @"dashed"),
												new ValuesItem("solid", @"solid"),
												new ValuesItem("double", @"double"),
												new ValuesItem("groove", @"groove"),
												new ValuesItem("ridge", @"ridge"),
												new ValuesItem("inset", @"inset"),
												new ValuesItem("outset", @"outset"),
												};
	}

	/// <summary>
	/// Border width has no table and no dependencies, unlike border color, which names its sides.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_widthResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Returns null, so unlike border color, the radius shorthand is not tied to its four corner
	/// resolvers.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_radiusResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Corner radius resolvers follow; each returns null and declares nothing beyond
	/// GetDependencies.
	/// </summary>
	internal sealed class GridRowClassThemeStyleborder_top_left_radiusResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_top_right_radiusResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_bottom_right_radiusResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleborder_bottom_left_radiusResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Height and width, along with their min and max forms below, are separate resolvers with no
	/// links between them.
	/// </summary>
	internal sealed class GridRowClassThemeStyleheightResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylemax_heightResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylemin_heightResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylewidthResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylemax_widthResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylemin_widthResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Spacing and indent resolvers declare no table and no dependencies.
	/// </summary>
	internal sealed class GridRowClassThemeStyleletter_spacingResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Horizontal alignment table, single choice.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_alignResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("left", @"left"),
												new ValuesItem("right", @"right"),
												new ValuesItem("center", @"center"),
												new ValuesItem("justify", @"justify"),
												};
	}

	/// <summary>
	/// No table, so no keyword lookup is defined here for text indent.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_indentResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Text case transform table, single choice.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_transformResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("none", @"none"),
												new ValuesItem("capitalize", @"capitalize"),
												new ValuesItem("uppercase", @"uppercase"),
												new ValuesItem("lowercase", @"lowercase"),
												};
	}

	/// <summary>
	/// Vertical alignment table; it has the most entries among the alignment resolvers.
	/// </summary>
	internal sealed class GridRowClassThemeStylevertical_alignResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Eight keywords in the order shown, with both strings identical in each pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("baseline", @"baseline"),
												new ValuesItem("sub", @"sub"),
												new ValuesItem("super", @"super"),
												new ValuesItem("top", @"top"),
												new ValuesItem("text-top", @"text-top"),
												new ValuesItem("middle", @"middle"),
												new ValuesItem("bottom", @"bottom"),
												new ValuesItem("text-bottom", @"text-bottom"),
												};
	}

	internal sealed class GridRowClassThemeStyleword_spacingResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Overflow table with only clip and ellipsis after the leading entry.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_overflowResolver  : GridRowClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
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
		public string[] GetDependencies()
		{
			return null;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
												{
												new ValuesItem("", @""),
												new ValuesItem("clip", @"clip"),
												new ValuesItem("ellipsis", @"ellipsis"),
												};
	}

	/// <summary>
	/// The text shadow resolver and the h_shadow, v_shadow, blur and shadow_color resolvers after
	/// it are independent of each other here, since each returns null from GetDependencies.
	/// </summary>
	internal sealed class GridRowClassThemeStyletext_shadowResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleh_shadowResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStylev_shadowResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleblurResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	internal sealed class GridRowClassThemeStyleshadow_colorResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	/// <summary>
	/// Declares only GetDependencies, which returns null.
	/// </summary>
	internal sealed class GridRowClassThemeStylecustomCssPropertiesResolver  : GridRowClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}

	}

	#pragma warning restore 162
}
