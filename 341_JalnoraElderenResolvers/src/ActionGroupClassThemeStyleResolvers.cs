/*
 * Supplies the per-property resolvers for ActionGroupClassThemeStyle: one sealed class per style
 * property, all deriving from ActionGroupClassThemeStyleResourceResolverBase and holding no
 * instance state. Every class answers GetDependencies; most return null, and only the margin,
 * padding and font resolvers return a fixed static array of names. The classes that also implement
 * IValuesResolver keep a static table of ValuesItem pairs. They return that table from GetValues
 * whatever property bag is passed, and route both name-to-value and value-to-name conversion
 * through the inherited GetValue and GetName helpers with that same table.
 */
using Jalnora.Common.Properties;
using System.Drawing.Design;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolvers for ActionGroupClassThemeStyleAttribute
	/// <summary>
	/// Adds nothing beyond GetDependencies, so all other resolving for this property comes from the
	/// shared base class. It has no value table, so no fixed keyword list is offered for it.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleborder_bottom_right_radiusResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		/// <summary>
		/// Returns null rather than an empty array, so a caller that iterates the result without a
		/// null check would throw; every GetDependencies here does the same except those of margin,
		/// padding and font.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Same shape as the bottom-right radius resolver: no table, no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleborder_bottom_left_radiusResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; it does not name left, right or top as dependencies, each of which has its
	/// own resolver below.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylebottomResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Implements IValuesResolver on top of the base, so this property gets a fixed keyword list;
	/// the list sits in a static field and is shared by every instance.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylebox_sizingResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: an empty pair first, then "inherit", "border-box" and "content-box". Every
		/// entry passes the same string as both constructor arguments, and every table in this file
		/// starts with the empty pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("content-box", "content-box")};
		#region IValuesResolver implementation
		/// <summary>
		/// The property bag argument is never read, so the list is the same for every object; the
		/// static array itself is returned, not a copy, so changes made through it would be seen by
		/// all later callers.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Delegates to the inherited GetValue, passing this class's own table; what happens for a
		/// name not found in the table is decided there, not here.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Reverse of GetValueFromName through the inherited GetName and the same table, so both
		/// directions always consult one list.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Returns false, as every values resolver in this file does.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver implementation
		/// <summary>
		/// No dependencies, as for the plain resolvers.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Several resolvers below carry shadow-related names, but this one lists none of them as
	/// dependencies and returns null like each of them.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylebox_shadowResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Returns null; it is not tied to the vertical offset resolver that follows.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleh_boxshadowResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no table and no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylev_boxshadowResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; no value table is given for the blur amount.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleboxblurResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; it returns null like the other shadow parts.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleboxspreadResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; no colour list is offered here, unlike the keyword tables elsewhere in the
	/// file.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleboxshadow_colorResolver:ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// The only shadow-related resolver with a value table.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleboxshadow_insetResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Two entries, the empty pair and "inset". The comma after the last item is allowed in a
		/// C# array initializer and adds no element, so the length stays 2.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("inset", "inset"),};
		#region IValuesResolver implementation
		/// <summary>
		/// As in every values resolver here, the bag is not consulted and the shared static array
		/// is handed out.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Lookup by name through the base helper, using the two-entry table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Lookup by value through the base helper, using the same two-entry table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Same false as every other values resolver in this file.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver whose table has one more entry than the float table below.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleclearResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty pair, then "none", "left", "right" and "both".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("both", "both")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the inherited helper with the five-entry table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Same pattern as the clear resolver, but its table has no "both" entry.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylefloatResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: the empty pair, "none", "left" and "right".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Value lookup through the inherited helper with the four-entry table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with its own static list of five entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleime_modeResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair first, then "auto", "active", "inactive" and "disabled".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("active", "active"),
			new ValuesItem("inactive", "inactive"),
			new ValuesItem("disabled", "disabled")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Delegates to GetValue with this class's table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no table and no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleleftResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// One of the three resolvers here whose GetDependencies returns a real array.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemarginResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Four names in the order top, left, bottom, right; the name "margin" itself is not among
		/// them, unlike the padding list below, which includes "padding".
		/// </summary>
		private static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		#region IResolver implementation
		/// <summary>
		/// Returns the static array itself, so every call and every instance gets the same
		/// four-element object.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

	/// <summary>
	/// Returns null; none of the four single-side margin resolvers lists the margin resolver as a
	/// dependency.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemargin_bottomResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver, one of the four whose names appear in the margin dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemargin_leftResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the margin dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemargin_rightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the margin dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemargin_topResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with five entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleoverflowResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair first, then "visible", "hidden", "scroll" and "auto".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("auto", "auto")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the base helper with this table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Returns a fixed dependency list, like the margin resolver, but with different contents.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepaddingResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: "padding" itself first, then top, left, right, bottom. This side order
		/// differs from the margin list, where bottom comes before right.
		/// </summary>
		private static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		#region IResolver implementation
		/// <summary>
		/// Same shared static array on each call.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the padding dependency list; it returns null itself.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepadding_bottomResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the padding dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepadding_leftResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the padding dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepadding_rightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver named in the padding dependency list.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepadding_topResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with six entries, the longest list so far.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylepositionResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair, then "static", "relative", "absolute", "fixed", and "inherit" last.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("static", "static"),
			new ValuesItem("relative", "relative"),
			new ValuesItem("absolute", "absolute"),
			new ValuesItem("fixed", "fixed"),
			new ValuesItem("inherit", "inherit")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the inherited helper with the six-entry table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no table and no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylerightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; together with left, right and bottom none of them declares dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyletopResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; no value table, so no fixed list is offered for this property.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylez_indexResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver; here "inherit" comes second, right after the empty pair, whereas the
	/// position table puts it last.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylevisibilityResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: empty pair, "inherit", "visible", "hidden", "collapse".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("collapse", "collapse")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Value lookup through the base helper with the five-entry table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; the max and min height resolvers below do not list it as a dependency.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyleheightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemax_heightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemin_heightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver; as with height, the max and min width resolvers are independent of it.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylewidthResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemax_widthResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver with no dependencies.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylemin_widthResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with the second-largest table in this file.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyledisplayResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Twenty-two entries: the empty pair followed by twenty-one keywords. The comma after
		/// "none" adds no element.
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
			new ValuesItem("none", "none"),};
		#region IValuesResolver implementation
		/// <summary>
		/// Returns the shared twenty-two-entry array, the same object on every call.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the inherited helper with the display table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Unlike its two list-style siblings that follow, this resolver has no value table.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylelist_style_imageResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with three entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylelist_style_positionResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair, "inside" and "outside".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside")};
		#region IValuesResolver implementation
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with nine entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylelist_style_typeResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair, then "none", "disc", "circle", "square", "decimal", two roman forms and
		/// "lower-alpha".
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
			new ValuesItem("lower-alpha", "lower-alpha")};
		#region IValuesResolver implementation
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the base helper with the nine-entry table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with four entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylewhite_spaceResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair, "normal", "pre" and "nowrap".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("pre", "pre"),
			new ValuesItem("nowrap", "nowrap")};
		#region IValuesResolver implementation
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver separate from the box-sizing one above, with its own four-entry table.
	/// </summary>
	internal sealed class ActionGroupClassThemeStyle_moz_box_sizingResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Compared with the box-sizing table it has no "inherit", lists "content-box" before
		/// "border-box", and adds "padding-box".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("content-box", "content-box"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("padding-box", "padding-box")};
		#region IValuesResolver implementation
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Keyword resolver with the largest table in this file.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylecursorResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Thirty-four entries: the empty pair followed by thirty-three keywords, ending with
		/// "hand".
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
			new ValuesItem("hand", "hand")};
		#region IValuesResolver implementation
		/// <summary>
		/// Returns the shared thirty-four-entry array unchanged, whatever bag is passed.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the inherited helper with the cursor table.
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
		#endregion
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Third resolver with a dependency array; its only entry is its own property name.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylefontResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// One-element array holding "font"; neither "font_family" nor "font_size" is listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "font" };
		#region IResolver implementation
		/// <summary>
		/// Returns the shared one-element array on every call.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver that returns null; it is not named in the font dependency array.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylefont_familyResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Plain resolver that returns null; no fixed size list is given.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylefont_sizeResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		#region IResolver implementation
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Last keyword resolver, with four entries.
	/// </summary>
	internal sealed class ActionGroupClassThemeStylefont_styleResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Empty pair, then "normal", "italic" and "oblique".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")};
		#region IValuesResolver implementation
		/// <summary>
		/// Returns the shared four-entry array; the bag is not read.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Name lookup through the inherited helper with the font-style table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Value lookup through the inherited helper with the same table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// False, consistent with every other values resolver in this file.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region IResolver implementation
		/// <summary>
		/// Returns null even though the font resolver lists dependencies; this resolver does not
		/// refer back to it.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
}
