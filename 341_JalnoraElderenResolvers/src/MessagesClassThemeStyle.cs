/*
 * Declares one resolver class per style property of the message theme, each deriving from
 * MessagesClassThemeStyleResourceResolverBase. Every class answers GetDependencies with the
 * property names it depends on: the margin, padding and font resolvers return a list, and the rest
 * return null. Classes for keyword-valued properties also implement IValuesResolver over a private
 * static table of ValuesItem pairs. GetValues hands out that table, while the name-to-value and
 * value-to-name lookups pass the same table to the base helpers GetValue and GetName. No class
 * here declares instance fields; each table and dependency array is static and shared by every
 * instance.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

using Jalnora.Elderen.Common.Objects;

using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Aggregate resolver with no value table. Its dependencies are the four side properties,
	/// spelled with underscores in the same form as the margin_top, margin_left, margin_bottom and
	/// margin_right resolver class names below.
	/// </summary>
	internal sealed class MessagesClassThemeStylemarginResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Static and readonly, so every call to GetDependencies returns this same array instance.
		/// The list leaves out "margin" itself, unlike the padding list further down.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
	}
	/// <summary>
	/// Side resolver that returns null from GetDependencies; the dependency link runs the other
	/// way, since the margin resolver lists this side among its own.
	/// </summary>
	internal sealed class MessagesClassThemeStylemargin_bottomResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylemargin_leftResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylemargin_rightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylemargin_topResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued property: through IValuesResolver it exposes its allowed entries as the fixed
	/// m_values table instead of computing them.
	/// </summary>
	internal sealed class MessagesClassThemeStyleoverflowResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Every values table in this document begins with an empty pair, so an empty string has an
		/// entry of its own. Here each remaining entry passes the same keyword as both constructor
		/// arguments.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("auto", "auto")
		};
		/// <summary>
		/// propertyBag is never read: the same static array comes back whatever bag is passed, null
		/// included, in the order the entries are declared.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Delegates to the base helper GetValue with this class's table; what happens for a name
		/// missing from the table is decided there, not here.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// The reverse lookup, again handed to the base helper GetName together with the same table
		/// that GetValues exposes.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Returns false, and so does every IValuesResolver in this document, so callers are told
		/// these tables do not support non-exclusive values.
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
	/// Aggregate resolver like the margin one, but its dependency list also names "padding" itself,
	/// which makes five entries in all.
	/// </summary>
	internal sealed class MessagesClassThemeStylepaddingResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// The order is padding, top, left, right, bottom, whereas the margin list runs top, left,
		/// bottom, right.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
	}
	/// <summary>
	/// Side resolver with no value table and no dependencies; it appears in the padding resolver's
	/// list rather than declaring one of its own.
	/// </summary>
	internal sealed class MessagesClassThemeStylepadding_bottomResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylepadding_leftResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylepadding_rightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class MessagesClassThemeStylepadding_topResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for position, built the same way as the overflow one: a static table
	/// plus lookups delegated to the base helpers.
	/// </summary>
	internal sealed class MessagesClassThemeStylepositionResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries: the empty pair, then four positioning keywords, with inherit last.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("static", "static"),
			new ValuesItem("relative", "relative"),
			new ValuesItem("absolute", "absolute"),
			new ValuesItem("fixed", "fixed"),
			new ValuesItem("inherit", "inherit")
		};
		/// <summary>
		/// The bag is ignored; the result is the same shared array on every call.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Offset resolver with no IValuesResolver and no dependencies, so it offers no keyword list at
	/// all.
	/// </summary>
	internal sealed class MessagesClassThemeStylerightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Same shape as the right resolver: base behaviour only, with null dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStyletopResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No value table and null dependencies; the property name carries an underscore in the same
	/// way as the other multi-word names here.
	/// </summary>
	internal sealed class MessagesClassThemeStylez_indexResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for visibility, following the same table-plus-delegation pattern.
	/// </summary>
	internal sealed class MessagesClassThemeStylevisibilityResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Here inherit comes second, straight after the empty pair, while the position table puts
		/// it last; GetValues yields entries in exactly this declared order.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("collapse", "collapse")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Size resolver with no keyword table and no dependencies; the min and max variants below have
	/// the same shape.
	/// </summary>
	internal sealed class MessagesClassThemeStyleheightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Separate class from the height resolver, with no dependency on it: GetDependencies returns
	/// null.
	/// </summary>
	internal sealed class MessagesClassThemeStylemax_heightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Likewise independent of height and max_height: no table and null dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStylemin_heightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Width family mirrors the height family: three resolvers, none of them listing dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStylewidthResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No table and no dependencies, exactly like max_height.
	/// </summary>
	internal sealed class MessagesClassThemeStylemax_widthResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No table and no dependencies, exactly like min_height.
	/// </summary>
	internal sealed class MessagesClassThemeStylemin_widthResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for display, which has one of the two longest tables in this
	/// document.
	/// </summary>
	internal sealed class MessagesClassThemeStyledisplayResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Twenty-two entries in a fixed, non-alphabetical order; GetValues yields them in exactly
		/// this sequence, so moving a line changes what callers enumerate.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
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
			new ValuesItem("none", "none")
		};
		/// <summary>
		/// Returns the shared table unchanged, whatever bag is supplied.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Takes no keyword table: this resolver has only base behaviour and null dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStylelist_style_imageResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver with one of the smallest tables.
	/// </summary>
	internal sealed class MessagesClassThemeStylelist_style_positionResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: the empty pair plus inside and outside.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Keyword-valued resolver for list_style_type.
	/// </summary>
	internal sealed class MessagesClassThemeStylelist_style_typeResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries: the empty pair, none, three marker shapes, decimal, two roman styles and
		/// lower-alpha.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("disc", "disc"),
			new ValuesItem("circle", "circle"),
			new ValuesItem("square", "square"),
			new ValuesItem("decimal", "decimal"),
			new ValuesItem("lower-roman", "lower-roman"),
			new ValuesItem("upper-roman", "upper-roman"),
			new ValuesItem("lower-alpha", "lower-alpha")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for white_space, following the same pattern.
	/// </summary>
	internal sealed class MessagesClassThemeStylewhite_spaceResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: the empty pair, normal, pre and nowrap.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("pre", "pre"),
			new ValuesItem("nowrap", "nowrap")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The class name has an underscore straight after ThemeStyle, matching how the other names
	/// turn separators into underscores.
	/// </summary>
	internal sealed class MessagesClassThemeStyle_moz_box_sizingResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: the empty pair and three box keywords.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("content-box", "content-box"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("padding-box", "padding-box")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for cursor, holding the longest table in this document.
	/// </summary>
	internal sealed class MessagesClassThemeStylecursorResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Thirty-four entries, hand being the last; as everywhere here, GetValues yields them in
		/// exactly this order.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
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
			new ValuesItem("hand", "hand")
		};
		/// <summary>
		/// Returns all thirty-four entries in one static array; propertyBag does not filter them.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Aggregate font resolver. Its dependency list holds a single name, "font", which matches this
	/// class's own name suffix.
	/// </summary>
	internal sealed class MessagesClassThemeStylefontResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// A one-element static array shared by every call.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "font" };
	}
	/// <summary>
	/// No keyword table and no dependencies, like font_size below.
	/// </summary>
	internal sealed class MessagesClassThemeStylefont_familyResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No keyword table and null dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStylefont_sizeResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for font_style.
	/// </summary>
	internal sealed class MessagesClassThemeStylefont_styleResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: the empty pair, normal, italic and oblique.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for font_variant.
	/// </summary>
	internal sealed class MessagesClassThemeStylefont_variantResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: the empty pair, normal and small-caps.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver whose table is the only one here with differing pair arguments.
	/// </summary>
	internal sealed class MessagesClassThemeStylefont_weightResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// For the numeric entries the first argument is the bare number and the second adds a word
		/// in parentheses, for example "100" and "100 (thin)". Every other entry in every table
		/// repeats the same text twice. The trailing comma after the last entry is legal C#.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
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
		/// Because the pair arguments differ for the numeric entries, this lookup and
		/// GetNameFromValue are where the base helper's choice between the first and second
		/// argument becomes visible.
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
	/// Keyword-valued resolver for text_decoration.
	/// </summary>
	internal sealed class MessagesClassThemeStyletext_decorationResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries: the empty pair, none and four decoration keywords.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Colour values get no keyword table; this resolver has base behaviour and null dependencies
	/// only.
	/// </summary>
	internal sealed class MessagesClassThemeStylecolorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No keyword table and null dependencies, like word_spacing at the end.
	/// </summary>
	internal sealed class MessagesClassThemeStyleletter_spacingResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for text_align.
	/// </summary>
	internal sealed class MessagesClassThemeStyletext_alignResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty pair, left, right, center and justify.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No keyword table and null dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStyletext_indentResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for text_transform.
	/// </summary>
	internal sealed class MessagesClassThemeStyletext_transformResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty pair, none and three case keywords.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase")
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Keyword-valued resolver for vertical_align.
	/// </summary>
	internal sealed class MessagesClassThemeStylevertical_alignResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries: the empty pair and eight alignment keywords, in this exact order.
		/// </summary>
		private static readonly ValuesItem[] m_values = {
			new ValuesItem("", ""),
			new ValuesItem("baseline", "baseline"),
			new ValuesItem("sub", "sub"),
			new ValuesItem("super", "super"),
			new ValuesItem("top", "top"),
			new ValuesItem("text-top", "text-top"),
			new ValuesItem("middle", "middle"),
			new ValuesItem("bottom", "bottom"),
			new ValuesItem("text-bottom", "text-bottom")
		};
		/// <summary>
		/// The shared table is returned whatever bag is passed.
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
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The last resolver here: no keyword table and null dependencies, matching letter_spacing.
	/// </summary>
	internal sealed class MessagesClassThemeStyleword_spacingResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
