/*
 * Declares one resolver class per theme style property of a table cell, each deriving from
 * TableCellClassThemeStyleResourceResolverBase and exposing GetDependencies. Only the border_color
 * resolver returns a dependency list; every other resolver here returns null. Five resolvers
 * (border_style, text_align, text_transform, vertical_align and text_overflow) also implement
 * IValuesResolver: they return a fixed static ValuesItem table and convert names to values and
 * back by passing that table to GetValue and GetName. In each table every name equals its value,
 * and all five report that non-exclusive values are not supported.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Common.Localization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver for the shorthand border color, the only class in this group whose dependency list
	/// is non-null.
	/// </summary>
	internal sealed class TableCellClassThemeStyleborder_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Returns the same static array on every call rather than a copy, so anything a caller
		/// writes into it is seen by all later callers.
		/// </summary>
		public string[] GetDependencies() { return m_dependencies; }


		/// <summary>
		/// Five names: the property itself first, then the four side colors in top, right, bottom,
		/// left order. Each side has its own resolver below.
		/// </summary>
		private static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color" };
	}

	/// <summary>
	/// The side color resolvers carry no value table and report no dependencies.
	/// </summary>
	internal sealed class TableCellClassThemeStyleborder_bottom_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_left_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_right_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_top_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Resolver for border style that restricts the property to a fixed list of keywords through
	/// IValuesResolver.
	/// </summary>
	internal sealed class TableCellClassThemeStyleborder_styleResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The property bag is ignored, so the offered list is the same for every cell.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }

		/// <summary>
		/// Lookup goes through GetValue over m_values. Because each entry's name and value are the
		/// same string, the name "dashed" maps to the value "dashed".
		/// </summary>
		public object GetValueFromName(string name) { return GetValue(m_values, name); }

		/// <summary>
		/// Reverse of GetValueFromName over the same table, so a round trip from name to value and
		/// back gives the same string for any listed entry.
		/// </summary>
		public string GetNameFromValue(object value) { return GetName(m_values, value); }

		/// <summary>
		/// False means a single keyword is chosen at a time rather than a combination of entries.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }


		/// <summary>
		/// Ten entries: one with an empty name and value, then nine border style keywords.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("" , ""),
			new ValuesItem("none" , "none"),
			new ValuesItem("dotted" , "dotted"),
			new ValuesItem("dashed" , "dashed"),
			new ValuesItem("solid" , "solid"),
			new ValuesItem("double" , "double"),
			new ValuesItem("groove" , "groove"),
			new ValuesItem("ridge" , "ridge"),
			new ValuesItem("inset" , "inset"),
			new ValuesItem("outset" , "outset")
		};
	}

	/// <summary>
	/// Border width has no value table, so it is not limited to listed keywords by this class.
	/// </summary>
	internal sealed class TableCellClassThemeStyleborder_widthResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Shorthand radius, followed by one resolver for each of the four corners; none declare
	/// dependencies, unlike border_color.
	/// </summary>
	internal sealed class TableCellClassThemeStyleborder_radiusResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_top_left_radiusResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_top_right_radiusResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_bottom_right_radiusResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleborder_bottom_left_radiusResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Height and width resolvers, each with a max and min variant, all without value tables or
	/// dependencies.
	/// </summary>
	internal sealed class TableCellClassThemeStyleheightResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylemax_heightResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylemin_heightResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylewidthResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylemax_widthResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylemin_widthResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Letter spacing takes no fixed keyword list here.
	/// </summary>
	internal sealed class TableCellClassThemeStyleletter_spacingResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Text alignment resolver with a five-entry table, working the same way as the border style
	/// resolver.
	/// </summary>
	internal sealed class TableCellClassThemeStyletext_alignResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }

		public object GetValueFromName(string name) { return GetValue(m_values, name); }

		public string GetNameFromValue(object value) { return GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }


		/// <summary>
		/// An empty entry, then left, right, center and justify.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("" , ""),
			new ValuesItem("left" , "left"),
			new ValuesItem("right" , "right"),
			new ValuesItem("center" , "center"),
			new ValuesItem("justify" , "justify")
		};
	}

	/// <summary>
	/// Text indent has no value table or dependencies.
	/// </summary>
	internal sealed class TableCellClassThemeStyletext_indentResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Text transform resolver limited to the keywords in its table.
	/// </summary>
	internal sealed class TableCellClassThemeStyletext_transformResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }

		public object GetValueFromName(string name) { return GetValue(m_values, name); }

		public string GetNameFromValue(object value) { return GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }


		/// <summary>
		/// An empty entry, then none and the three case transforms.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("" , ""),
			new ValuesItem("none" , "none"),
			new ValuesItem("capitalize" , "capitalize"),
			new ValuesItem("uppercase" , "uppercase"),
			new ValuesItem("lowercase" , "lowercase")
		};
	}

	/// <summary>
	/// Vertical alignment resolver; its table has nine entries.
	/// </summary>
	internal sealed class TableCellClassThemeStylevertical_alignResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }

		public object GetValueFromName(string name) { return GetValue(m_values, name); }

		public string GetNameFromValue(object value) { return GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }


		/// <summary>
		/// Keyword values keep the hyphens used in CSS, such as "text-top", while the class name
		/// uses underscores for the property.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("" , ""),
			new ValuesItem("baseline" , "baseline"),
			new ValuesItem("sub" , "sub"),
			new ValuesItem("super" , "super"),
			new ValuesItem("top" , "top"),
			new ValuesItem("text-top" , "text-top"),
			new ValuesItem("middle" , "middle"),
			new ValuesItem("bottom" , "bottom"),
			new ValuesItem("text-bottom" , "text-bottom")
		};
	}

	/// <summary>
	/// Word spacing has no value table or dependencies.
	/// </summary>
	internal sealed class TableCellClassThemeStyleword_spacingResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Text overflow resolver with the smallest table in this group.
	/// </summary>
	internal sealed class TableCellClassThemeStyletext_overflowResolver : TableCellClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }

		public object GetValueFromName(string name) { return GetValue(m_values, name); }

		public string GetNameFromValue(object value) { return GetName(m_values, value); }

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }


		/// <summary>
		/// Three entries: an empty one, then clip and ellipsis.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("" , ""),
			new ValuesItem("clip" , "clip"),
			new ValuesItem("ellipsis" , "ellipsis")
		};
	}

	/// <summary>
	/// Text shadow resolver, followed by separate resolvers for the horizontal and vertical
	/// offsets, blur and shadow color; none have value tables or dependencies.
	/// </summary>
	internal sealed class TableCellClassThemeStyletext_shadowResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleh_shadowResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStylev_shadowResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleblurResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	internal sealed class TableCellClassThemeStyleshadow_colorResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

	/// <summary>
	/// Resolver for custom CSS properties; like most of the group it adds only a null dependency
	/// list to the base class.
	/// </summary>
	internal sealed class TableCellClassThemeStylecustomCssPropertiesResolver : TableCellClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }

	}

}
