/*
 * Defines one sealed resolver per style property, each deriving from
 * CallTargetClassThemeStyleResourceResolverBase. Resolvers that also implement IValuesResolver
 * keep a static table of ValuesItem pairs that begins with an empty pair, and pass that table to
 * the base helpers GetValue and GetName for lookups in both directions. GetValues ignores the
 * property bag and returns the same table on every call, and GetNonExclusiveValuesSupported
 * returns false in each of them. Every GetDependencies returns null except the font resolver's,
 * which returns a one-element array. Resolvers without a table, such as those for font family,
 * size, color, spacing, shadows and custom properties, define only GetDependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region Implementation
	// display ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyledisplayResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static table shared by every instance of this resolver. Both strings in each pair are
		/// identical, and the leading empty pair gives an empty string a match. An array enumerates
		/// in index order, so GetValues yields the entries in the order written here: adding a
		/// keyword adds a choice at that position and shifts the later ones down.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("block", "block"),
			new ValuesItem("inline", "inline"),
			new ValuesItem("flex", "flex"),
			new ValuesItem("grid", "grid"),
			new ValuesItem("list-item", "list-item"),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("inline-block", "inline-block"),
			new ValuesItem("inline-flex", "inline-flex"),
			new ValuesItem("inline-grid", "inline-grid"),
			new ValuesItem("inline-table", "inline-table"),
			new ValuesItem("table-caption", "table-caption"),
			new ValuesItem("table-cell", "table-cell"),
			new ValuesItem("table-column", "table-column"),
			new ValuesItem("table-row", "table-row"),
			new ValuesItem("table-row-group", "table-row-group"),
			new ValuesItem("table-column-group", "table-column-group"),
			new ValuesItem("table-footer-group", "table-footer-group"),
			new ValuesItem("table-header-group", "table-header-group"),
			new ValuesItem("run-in", "run-in"),
			new ValuesItem("table", "table"),
			new ValuesItem("none", "none"),
		};

		/// <summary>
		/// propertyBag is never read, so the list of choices cannot vary with other property
		/// values; every call returns the same static array.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the array itself rather than a copy, so every caller shares one instance,
			// and a write to an element through it would show up in every later call and lookup.
			return m_values;
		}

		/// <summary>
		/// Delegates to the base helper with this class's own table, so only the display keywords
		/// listed above take part in the search; "flex", for example, appears as both strings of
		/// its pair.
		/// </summary>
		public object GetValueFromName(string name)
		{
			// Whatever comes back for a name that is not in the table is decided by the base
			// helper, not here.
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse direction of GetValueFromName, using the same table, so both conversions always
		/// work over the same set of pairs.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so the property takes a single entry from m_values at a time instead of a
		/// combination of several.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array to report that there are no dependencies, so any
		/// caller that iterates the result must test it for null first.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// image ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylelist_style_imageResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// This resolver has no value table and does not implement IValuesResolver, so it offers no
		/// fixed list of choices; the null dependency result is the only behaviour defined here.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// position ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylelist_style_positionResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: the empty pair and two keywords, listed in this order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside"),
		};

		/// <summary>
		/// Same static array on every call, whatever the bag holds.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Lookup is limited to the three pairs in m_values.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Only one of the three entries can apply at a time.
			return false;
		}

		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// type ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylelist_style_typeResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries beginning with the empty pair. A keyword that is not listed here is not
		/// offered by GetValues.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("disc", "disc"),
			new ValuesItem("circle", "circle"),
			new ValuesItem("square", "square"),
			new ValuesItem("decimal", "decimal"),
			new ValuesItem("lower-roman", "lower-roman"),
			new ValuesItem("upper-roman", "upper-roman"),
			new ValuesItem("lower-alpha", "lower-alpha"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Shared array, not a copy; see the display resolver above for the effect of writing
			// through it.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Same delegation pattern as the other table-backed resolvers; the table passed in
			// decides which keywords can be found.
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
			// Null means there are no dependencies; callers must test for it.
			return null;
		}
	}
	
	// white_space ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylewhite_spaceResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries. Each keyword maps to an identical string, so converting in either
		/// direction leaves the text unchanged.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("pre", "pre"),
			new ValuesItem("nowrap", "nowrap"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Searches only the four white-space pairs.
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
			// No dependencies; null rather than an empty array.
			return null;
		}
	}
	
	// moz_box_sizing ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyle_moz_box_sizingResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Box-sizing keywords with the usual leading empty pair; the order here is the order
		/// GetValues yields.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("content-box", "content-box"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("padding-box", "padding-box"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to the base helper with this resolver's table.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Exclusive: one box-sizing keyword at a time.
			return false;
		}

		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// cursor ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylecursorResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Largest table in this set, with 34 entries including the empty pair. It is enumerated in
		/// the order written, so the directional resize keywords stay grouped together in what
		/// GetValues returns.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("default", "default"),
			new ValuesItem("none", "none"),
			new ValuesItem("context-menu", "context-menu"),
			new ValuesItem("help", "help"),
			new ValuesItem("pointer", "pointer"),
			new ValuesItem("progress", "progress"),
			new ValuesItem("wait", "wait"),
			new ValuesItem("cell", "cell"),
			new ValuesItem("crosshair", "crosshair"),
			new ValuesItem("text", "text"),
			new ValuesItem("vertical-text", "vertical-text"),
			new ValuesItem("alias", "alias"),
			new ValuesItem("copy", "copy"),
			new ValuesItem("move", "move"),
			new ValuesItem("no-drop", "no-drop"),
			new ValuesItem("not-allowed", "not-allowed"),
			new ValuesItem("e-resize", "e-resize"),
			new ValuesItem("n-resize", "n-resize"),
			new ValuesItem("ne-resize", "ne-resize"),
			new ValuesItem("nw-resize", "nw-resize"),
			new ValuesItem("s-resize", "s-resize"),
			new ValuesItem("se-resize", "se-resize"),
			new ValuesItem("sw-resize", "sw-resize"),
			new ValuesItem("w-resize", "w-resize"),
			new ValuesItem("ew-resize", "ew-resize"),
			new ValuesItem("ns-resize", "ns-resize"),
			new ValuesItem("nesw-resize", "nesw-resize"),
			new ValuesItem("nwse-resize", "nwse-resize"),
			new ValuesItem("col-resize", "col-resize"),
			new ValuesItem("row-resize", "row-resize"),
			new ValuesItem("all-scroll", "all-scroll"),
			new ValuesItem("hand", "hand"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the same 34-element array to every caller.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Lookup covers all 34 cursor pairs.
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
			// No dependencies.
			return null;
		}
	}
	
	// font ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefontResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shared static array holding one property name, "font". It is the only non-null
		/// dependency list in this set of resolvers.
		/// </summary>
		private static string[] m_dependencies = new string[] {
			"font",
		};

		public string[] GetDependencies()
		{   
			// Returns the shared array itself, so a caller that changed an element would alter
			// what every later call returns.
			return m_dependencies;
		}
	}
	
	// font_family ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefont_familyResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// Font family has no value table; only the null dependency result is defined.
			return null;
		}
	}
	
	// font_size ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefont_sizeResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// No table and no dependencies for font size.
			return null;
		}
	}
	
	// font_style ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefont_styleResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three keywords after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to the base with the font-style table.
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
	
	// font_variant ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefont_variantResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Two keywords after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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
			// Lookup limited to these three pairs.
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
	
	// font_weight ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylefont_weightResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This is the only table whose pairs differ: each numeric weight is paired with a labelled
		/// string, for example "700" with "700 (bold)". Converting through this table can therefore
		/// change the text, while every other entry maps to an identical string. "bold" and "700"
		/// remain separate entries, and so do "normal" and "400".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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

		public object GetValueFromName(string name)
		{
			// For the numeric entries the string passed in and the string found are different
			// texts, so callers must not assume a round trip produces identical strings without
			// checking which side of the pair they hold.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			// Same table as GetValueFromName, so both directions use the same numeric and labelled
			// pairs.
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
	
	// text_decoration ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_decorationResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five keywords after the empty pair. Only one can be picked, because
		/// GetNonExclusiveValuesSupported returns false below.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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
			// Exclusive choice, so the keywords in this table are not combined.
			return false;
		}

		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// color ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylecolorResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Color has no fixed list of choices; only GetDependencies is defined.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// letter_spacing ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyleletter_spacingResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// No table for letter spacing; null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// text_align ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_alignResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four alignment keywords after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Searches only the alignment pairs.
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
	
	// text_indent ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_indentResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// No table; text indent reports no dependencies.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// text_transform ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_transformResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four case keywords after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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

		public object GetValueFromName(string name)
		{
			// Delegates to the base with the text-transform table.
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
	
	// vertical_align ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylevertical_alignResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Eight alignment keywords after the empty pair, yielded in this order by GetValues.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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

		public object GetValueFromName(string name)
		{
			// Lookup over the nine vertical-align pairs.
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
	
	// word_spacing ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyleword_spacingResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// No table for word spacing; null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{   
			return null;
		}
	}
	
	// text_overflow ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_overflowResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Two keywords after the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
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
			// Only the three text-overflow pairs take part in the lookup.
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
	
	// text_shadow ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyletext_shadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// Text shadow has no value table and reports no dependencies.
			return null;
		}
	}
	
	// h_shadow ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyleh_shadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// No table; null dependencies.
			return null;
		}
	}
	
	// v_shadow ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylev_shadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// No table; null dependencies.
			return null;
		}
	}
	
	// blur ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyleblurResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// No table; null dependencies.
			return null;
		}
	}
	
	// shadow_color ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStyleshadow_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// No table; null dependencies.
			return null;
		}
	}
	
	// customCssProperties ----------------------------------------------------------------------

	internal sealed class CallTargetClassThemeStylecustomCssPropertiesResolver : CallTargetClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{   
			// Custom properties have no fixed list of choices and report no dependencies.
			return null;
		}
	}
	#endregion Implementation
}
