/*
 * Defines one resolver class per style property of a grid class theme, each deriving from
 * FreeStyleGridClassThemeStyleResourceResolverBase and adding only the members that property
 * needs. Most resolvers for enumerated keyword properties keep a static ValuesItem table and pass
 * it to the base helpers GetValue and GetName to convert between display names and stored values.
 * Composite properties such as margin, padding and border_color report the related property names
 * through GetDependencies. The grid background pair is the only place where resolvers read the
 * property bag: the style resolver rejects Header and defaults to None, and the color resolver is
 * visible only when that style equals Uniform.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using GridBackgroundColorStyle = Jalnora.Elderen.Common.Objects.GridBackgroundMode;

namespace Jalnora.Elderen.Resolvers
{
	
	/// <summary>
	/// Free-form property with no value table, so the class adds only GetDependencies; every other
	/// member comes from the shared base.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylebottomResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Returns null rather than an empty array; the same pattern repeats in every resolver
		/// below that has no related properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Keyword property whose allowed names come from a fixed table instead of free text.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylebox_sizingResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The table is static and shared by every instance, and it is not written after
		/// initialization. Each entry's name equals its value, so a name lookup and a value lookup
		/// return the same string, for example "border-box" both ways. The list opens with an empty
		/// pair ahead of the keywords.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("border-box", "border-box"), new ValuesItem("content-box", "content-box")};
		/// <summary>
		/// Ignores the property bag and returns the static array itself, so every caller gets the
		/// same instance, and a caller that casts it back to an array and writes to it would change
		/// it for all resolvers of this type.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the base helper, which searches the class's own table; this matching
		/// behaviour is shared by every value resolver in the file.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Inverse of GetValueFromName over the same table, so a value produced by that method maps
		/// back to its name.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Reports false here, as in every value resolver in this file.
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
	
	/// <summary>
	/// Shadow settings are split into separate resolvers for h_boxshadow, v_boxshadow, boxblur,
	/// boxspread, color and inset, and none of them declares a dependency on the others.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylebox_shadowResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleh_boxshadowResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylev_boxshadowResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleboxblurResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleboxspreadResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleboxshadow_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleboxshadow_insetResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only two entries, an empty pair and "inset", so this property works as an on/off choice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inset", "inset")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleclearResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty pair plus none, left, right and both; float below uses the same
		/// first four but no "both".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right"), new ValuesItem("both", "both")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylefloatResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right")};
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
	}
	
	/// <summary>
	/// Keyword table for ime_mode with auto, active, inactive and disabled after the empty pair.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleime_modeResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("active", "active"), new ValuesItem("inactive", "inactive"), new ValuesItem("disabled", "disabled")};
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
	}
	
	/// <summary>
	/// Offsets (left, right, top, z_index) are free-form like bottom, with no value table and no
	/// dependencies.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleleftResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Shorthand resolver: the class adds no value table and only lists the four side properties.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylemarginResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists the four sides but not "margin" itself, unlike padding and border_color below,
		/// which include their own name first.
		/// </summary>
		private static string[] m_dependencies = new string[]{"margin_top", "margin_left", "margin_bottom", "margin_right"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
	/// <summary>
	/// Each margin side is an independent free-form property with no dependencies of its own.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylemargin_bottomResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylemargin_leftResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylemargin_rightResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylemargin_topResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleoverflowResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Keyword table for overflow: visible, hidden, scroll and auto.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("scroll", "scroll"), new ValuesItem("auto", "auto")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepaddingResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: the shorthand "padding" itself followed by the four sides, in the order top,
		/// left, right, bottom.
		/// </summary>
		private static string[] m_dependencies = new string[]{"padding", "padding_top", "padding_left", "padding_right", "padding_bottom"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
	/// <summary>
	/// Padding sides, like margin sides, carry no dependencies back to the shorthand.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepadding_bottomResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepadding_leftResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepadding_rightResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepadding_topResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylepositionResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries; "inherit" sits last here, whereas box_sizing and visibility place it
		/// directly after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("static", "static"), new ValuesItem("relative", "relative"), new ValuesItem("absolute", "absolute"), new ValuesItem("fixed", "fixed"), new ValuesItem("inherit", "inherit")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylerightResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyletopResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylez_indexResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylevisibilityResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Keyword table for visibility with inherit, visible, hidden and collapse.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("collapse", "collapse")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyledisplayResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The largest table in the file, 22 entries including the empty pair, covering block,
		/// inline, flex, grid, the table-* family, run-in and none.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("block", "block"), new ValuesItem("inline", "inline"), new ValuesItem("flex", "flex"), new ValuesItem("grid", "grid"), new ValuesItem("list-item", "list-item"), new ValuesItem("inherit", "inherit"), new ValuesItem("inline-block", "inline-block"), new ValuesItem("inline-flex", "inline-flex"), new ValuesItem("inline-grid", "inline-grid"), new ValuesItem("inline-table", "inline-table"), new ValuesItem("table-caption", "table-caption"), new ValuesItem("table-cell", "table-cell"), new ValuesItem("table-column", "table-column"), new ValuesItem("table-row", "table-row"), new ValuesItem("table-row-group", "table-row-group"), new ValuesItem("table-column-group", "table-column-group"), new ValuesItem("table-footer-group", "table-footer-group"), new ValuesItem("table-header-group", "table-header-group"), new ValuesItem("run-in", "run-in"), new ValuesItem("table", "table"), new ValuesItem("none", "none")};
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
	}
	
	/// <summary>
	/// Free-form image reference with no value table.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylelist_style_imageResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylelist_style_positionResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: the empty pair, inside and outside.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("inside", "inside"), new ValuesItem("outside", "outside")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylelist_style_typeResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries: the empty pair, none, four marker shapes and numbering forms, with
		/// lower-alpha as the last entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("disc", "disc"), new ValuesItem("circle", "circle"), new ValuesItem("square", "square"), new ValuesItem("decimal", "decimal"), new ValuesItem("lower-roman", "lower-roman"), new ValuesItem("upper-roman", "upper-roman"), new ValuesItem("lower-alpha", "lower-alpha")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylewhite_spaceResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Keyword table for white_space with normal, pre and nowrap.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("pre", "pre"), new ValuesItem("nowrap", "nowrap")};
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
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyle_moz_box_sizingResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Unlike box_sizing above, this table adds padding-box and omits inherit, and lists
		/// content-box before border-box.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("content-box", "content-box"), new ValuesItem("border-box", "border-box"), new ValuesItem("padding-box", "padding-box")};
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
	}
	
	/// <summary>
	/// The only resolver in the file that also supplies a default and a validity check, and whose
	/// value list depends on IsValid.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylegrid_background_color_styleResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Values here are members of GridBackgroundMode, reached through the
		/// GridBackgroundColorStyle alias, and not strings; each display name is the member's name,
		/// so GetValueFromName("Uniform") returns GridBackgroundColorStyle.Uniform.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem(GridBackgroundColorStyle.None, "None"), new ValuesItem(GridBackgroundColorStyle.Uniform, "Uniform"), new ValuesItem(GridBackgroundColorStyle.Header, "Header"), new ValuesItem(GridBackgroundColorStyle.Report, "Report")};
		/// <summary>
		/// Always supplies None and returns true, so this property has a default regardless of the
		/// bag's contents.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = GridBackgroundColorStyle.None;
			return true;
		}

		/// <summary>
		/// Accepts every value except Header: TypedCompare is given the candidate value and Header,
		/// and a result of 0 makes the method return false; None, Uniform and Report return true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare<GridBackgroundColorStyle>(propertyBag, value, GridBackgroundColorStyle.Header) == 0)
			{
				return false;
			}
			
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Hands m_values and a predicate that calls IsValid on each item's Value to
			// ResolverBase.Where, so the Header entry fails the predicate.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Looks names up in the full four-entry table, not the list produced by GetValues, so
		/// "Header" still resolves to its value here.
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

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Color setting that is shown only for one background style; it has no value table of its own.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylegrid_background_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Names the style property read by IsVisible, so a change to grid_background_color_style
		/// is declared as affecting this resolver.
		/// </summary>
		private static string[] m_dependencies = new string[]{"grid_background_color_style"};
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Passes the property name rather than a value to TypedCompare, together with Uniform;
			// any non-zero result hides the color, so it is visible only when the style compares
			// equal to Uniform, and None, Header and Report all hide it.
			if (TypedCompare<GridBackgroundColorStyle>(propertyBag, "grid_background_color_style", GridBackgroundColorStyle.Uniform) != 0)
			{
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Returns the shared static array, not a copy.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
	/// <summary>
	/// Free-form background image with no dependencies, kept separate from the grid background pair
	/// above.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStylebackground_imageResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: border_color itself followed by the four sides in top, right, bottom, left
		/// order.
		/// </summary>
		private static string[] m_dependencies = new string[]{"border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	
	/// <summary>
	/// Each per-side border color is free-form and lists no dependencies.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_bottom_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_left_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_right_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_top_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_styleResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Ten entries: the empty pair, none, and eight line styles ending with outset.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("dotted", "dotted"), new ValuesItem("dashed", "dashed"), new ValuesItem("solid", "solid"), new ValuesItem("double", "double"), new ValuesItem("groove", "groove"), new ValuesItem("ridge", "ridge"), new ValuesItem("inset", "inset"), new ValuesItem("outset", "outset")};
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
	}
	
	/// <summary>
	/// Border width and radius take free-form values; the four corner radius resolvers below do not
	/// list each other or border_radius as dependencies.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_widthResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_radiusResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_top_left_radiusResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_top_right_radiusResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_bottom_right_radiusResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// Last corner resolver; like the other three corners it returns null from GetDependencies.
	/// </summary>
	[Serializable()]
	internal sealed class FreeStyleGridClassThemeStyleborder_bottom_left_radiusResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
