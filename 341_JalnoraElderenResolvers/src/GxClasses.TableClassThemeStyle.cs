/*
 * Defines the property resolvers for a table class theme style, one sealed class per property, all
 * sharing a single lazily created ResourceManager through their common base. Each resolver reports
 * the names it depends on through GetDependencies. Some also implement extra interfaces: a fixed
 * default value (IDefaultResolver), a closed list of allowed values (IValuesResolver), or a
 * validity check (IValidResolver). Resolvers with no dependencies return null rather than an empty
 * array. Every values list starts with an empty entry, and each entry's name equals its value, so
 * converting between name and value never changes the text.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every resolver below; its only added behaviour is handing out the shared
	/// ResourceManager required by IResourceManagerResolver.
	/// </summary>
	internal class TableClassThemeStyleResourceResolverBase: ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and declared on this non-generic base, so there is one instance for all derived
		/// resolver types rather than one per type.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Returns the cached manager, creating it on the first call; later calls from any resolver
		/// get the same object.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			// The assembly is taken from the runtime type of whichever resolver calls first; every
			// resolver here is declared in this file, so they all resolve to the same assembly.
			if(m_ResourceManager==null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Validates the theme style name and declares that it depends on the can-rename flag.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeStyleNameResolver: TableClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// A single shared array is returned on every call, so callers must treat it as read-only
		/// or all later callers will see the change.
		/// </summary>
		static string[] m_dependencies = {"ThemeStyleCanRename" };
		/// <summary>
		/// Checks run in order: first the inherited Compare against null, then TypedCompare against
		/// an empty string; a result of 0 from either rejects the value, and any value that passes
		/// both checks is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) { if (Compare(propertyBag, value, null)==0) return false; if (TypedCompare(propertyBag, value, "")==0) return false; return true; }
		/// <summary>
		/// Returns the same static array each time rather than a copy.
		/// </summary>
		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Has no default, values list or validation, only a dependency on the style name.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeStyleDescriptionResolver: TableClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Names the ThemeStyleName property, which in turn depends on ThemeStyleCanRename, forming
		/// a chain.
		/// </summary>
		static string[] m_dependencies = {"ThemeStyleName" };
		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// Supplies the default for the can-rename flag that the name resolver depends on.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeStyleCanRenameResolver: TableClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is a boxed bool true, and the method reports success unconditionally
		/// regardless of the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value=true; return true; }
		/// <summary>
		/// Null signals no dependencies; callers must handle null here, not only an empty array.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Supplies a default responsive rule id.
	/// </summary>
	internal sealed class TableClassThemeStyleResponsiveRuleIdResolver: TableClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is an empty string rather than null, so the property starts with a string
		/// value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value=""; return true; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Supplies the default for the external-class flag.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeStyleExternalClassResolver: TableClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Default is boxed bool false, the opposite of the can-rename default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value=false; return true; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Supplies a default grid header class reference.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeGridHeaderClassReferenceResolver: TableClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is the literal class name "TableHeaderText"; changing it changes what new
		/// styles reference unless they set their own value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value="TableHeaderText"; return true;}
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Carries only a null dependency list: no default, fixed values or validation.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeTableHoveredClassReferenceResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Like the hovered reference, this adds nothing beyond a null dependency list.
	/// </summary>
	internal sealed class TableClassThemeStyleThemeTableHighlightedClassReferenceResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts background attachment to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylebackground_attachmentResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: empty, scroll and fixed; the empty entry lets the property be left unset.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("scroll", "scroll"), new ValuesItem("fixed", "fixed") };
		/// <summary>
		/// The bag is ignored, so the offered list never varies with other property values.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		/// <summary>
		/// Delegates to the inherited GetValue with this class's table; the result therefore
		/// depends only on m_values.
		/// </summary>
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		/// <summary>
		/// Reverse of the previous lookup, also through the inherited helper and the same table.
		/// </summary>
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		/// <summary>
		/// False marks the values as mutually exclusive, so only one entry is chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Background position has no values list, so any text is accepted here.
	/// </summary>
	internal sealed class TableClassThemeStylebackground_positionResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts background repeat to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylebackground_repeatResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: empty, repeat, repeat-x, repeat-y and no-repeat.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("repeat", "repeat"), new ValuesItem("repeat-x", "repeat-x"), new ValuesItem("repeat-y", "repeat-y"), new ValuesItem("no-repeat", "no-repeat") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Supplies a default opacity.
	/// </summary>
	internal sealed class TableClassThemeStyleopacityResolver: TableClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is an empty string, not a number, matching the empty first entry used by the
		/// values lists.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value=""; return true; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// The four border side resolvers only report that they have no dependencies.
	/// </summary>
	internal sealed class TableClassThemeStyleborder_bottomResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleborder_leftResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleborder_rightResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleborder_topResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Offset resolvers such as bottom, left, right and top carry no list or default, so their
	/// values are free text.
	/// </summary>
	internal sealed class TableClassThemeStylebottomResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts box sizing to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylebox_sizingResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries; this list includes inherit but not padding-box, unlike the _moz_box_sizing
		/// list further down.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("border-box", "border-box"), new ValuesItem("content-box", "content-box") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// The box shadow resolver and its part resolvers below (horizontal, vertical, blur, spread,
	/// colour) each have only a null dependency list.
	/// </summary>
	internal sealed class TableClassThemeStylebox_shadowResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleh_boxshadowResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylev_boxshadowResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleboxblurResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleboxspreadResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleboxshadow_colorResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts the shadow inset flag to a two-entry list.
	/// </summary>
	internal sealed class TableClassThemeStyleboxshadow_insetResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only two choices, empty or inset, so the value acts as an on/off switch held as text.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("inset", "inset") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts clear to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStyleclearResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries including both; the float list below has the same entries except both.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right"), new ValuesItem("both", "both") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylefloatResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: empty, none, left and right.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts ime mode to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStyleime_modeResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: empty, auto, active, inactive and disabled.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("active", "active"), new ValuesItem("inactive", "inactive"), new ValuesItem("disabled", "disabled") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleleftResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Declares that margin depends on the four side margins.
	/// </summary>
	internal sealed class TableClassThemeStylemarginResolver: TableClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Order is top, left, bottom, right; the padding list below uses a different side order.
		/// </summary>
		static string[] m_dependencies = {"margin_top","margin_left","margin_bottom","margin_right" };
		public string[] GetDependencies() { return m_dependencies; }
	}

	internal sealed class TableClassThemeStylemargin_bottomResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylemargin_leftResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylemargin_rightResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylemargin_topResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts overflow to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStyleoverflowResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: empty, visible, hidden, scroll and auto.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("scroll", "scroll"), new ValuesItem("auto", "auto") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Declares padding's dependency list.
	/// </summary>
	internal sealed class TableClassThemeStylepaddingResolver: TableClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Side order here is top, left, right, bottom, which differs from the margin list.
		/// </summary>
		static string[] m_dependencies = {"padding","padding_top","padding_left","padding_right","padding_bottom" };
		public string[] GetDependencies() { return m_dependencies; }
	}

	internal sealed class TableClassThemeStylepadding_bottomResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylepadding_leftResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylepadding_rightResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylepadding_topResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts position to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylepositionResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries, ending with inherit after the four positioning schemes.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("static", "static"), new ValuesItem("relative", "relative"), new ValuesItem("absolute", "absolute"), new ValuesItem("fixed", "fixed"), new ValuesItem("inherit", "inherit") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylerightResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyletopResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Z-index has no list or default, so any text is accepted.
	/// </summary>
	internal sealed class TableClassThemeStylez_indexResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts visibility to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylevisibilityResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: empty, inherit, visible, hidden and collapse.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("collapse", "collapse") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts display to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStyledisplayResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Twenty-two entries in declaration order, not alphabetical, with table and none last;
		/// GetValues returns them in exactly this order.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("block", "block"), new ValuesItem("inline", "inline"), new ValuesItem("flex", "flex"), new ValuesItem("grid", "grid"), new ValuesItem("list-item", "list-item"), new ValuesItem("inherit", "inherit"), new ValuesItem("inline-block", "inline-block"), new ValuesItem("inline-flex", "inline-flex"), new ValuesItem("inline-grid", "inline-grid"), new ValuesItem("inline-table", "inline-table"), new ValuesItem("table-caption", "table-caption"), new ValuesItem("table-cell", "table-cell"), new ValuesItem("table-column", "table-column"), new ValuesItem("table-row", "table-row"), new ValuesItem("table-row-group", "table-row-group"), new ValuesItem("table-column-group", "table-column-group"), new ValuesItem("table-footer-group", "table-footer-group"), new ValuesItem("table-header-group", "table-header-group"), new ValuesItem("run-in", "run-in"), new ValuesItem("table", "table"), new ValuesItem("none", "none") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylelist_style_imageResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts list marker position to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylelist_style_positionResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: empty, inside and outside.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("inside", "inside"), new ValuesItem("outside", "outside") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts list marker type to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylelist_style_typeResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries, from empty and none through lower-alpha.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("disc", "disc"), new ValuesItem("circle", "circle"), new ValuesItem("square", "square"), new ValuesItem("decimal", "decimal"), new ValuesItem("lower-roman", "lower-roman"), new ValuesItem("upper-roman", "upper-roman"), new ValuesItem("lower-alpha", "lower-alpha") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts white-space handling to a fixed list.
	/// </summary>
	internal sealed class TableClassThemeStylewhite_spaceResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: empty, normal, pre and nowrap.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("pre", "pre"), new ValuesItem("nowrap", "nowrap") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Restricts the prefixed box sizing property to its own list.
	/// </summary>
	internal sealed class TableClassThemeStyle_moz_box_sizingResolver: TableClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries; this list has padding-box and no inherit, the reverse of the unprefixed
		/// box sizing list.
		/// </summary>
		static ValuesItem[] m_values = {new ValuesItem("", ""), new ValuesItem("content-box", "content-box"), new ValuesItem("border-box", "border-box"), new ValuesItem("padding-box", "padding-box") };
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Background colour and image resolvers have no values list, so any text is accepted.
	/// </summary>
	internal sealed class TableClassThemeStylebackground_colorResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStylebackground_imageResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Declares the border colour dependency list.
	/// </summary>
	internal sealed class TableClassThemeStyleborder_colorResolver: TableClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: the general colour, then top, right, bottom and left in that order.
		/// </summary>
		static string[] m_dependencies = {"border_color","border_top_color","border_right_color","border_bottom_color","border_left_color" };
		public string[] GetDependencies() { return m_dependencies; }
	}

	/// <summary>
	/// The per-side colour resolvers report no dependencies of their own.
	/// </summary>
	internal sealed class TableClassThemeStyleborder_bottom_colorResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class TableClassThemeStyleborder_left_colorResolver: TableClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
