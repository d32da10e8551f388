/*
 * Supplies one resolver object per property of a button class theme style. Each sealed class
 * answers some mix of a dependency list, a default value, a validity check or a fixed choice list.
 * Every class derives from one base that lazily builds a ResourceManager and keeps it in a static
 * field, so all resolvers share a single instance. Choice-list resolvers keep a static ValuesItem
 * array and pass it to the inherited GetValue and GetName helpers for lookups. Dependency lists
 * are static string arrays, or null where a property names none. No class here holds per-instance
 * state, so repeated calls on any instance return the same results.
 */
using System.Resources;
using System.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#region ButtonClassThemeStylePropertyDescriptors
	/// <summary>
	/// Common root of every resolver in this file; the only thing it adds to ResolverBase is the
	/// shared resource manager, which each subclass inherits unchanged.
	/// </summary>
	internal class ButtonClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager serves all subclasses rather than one per resolver instance; it
		/// stays null until the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and returns that same object on every later call.
		/// No resource is read here; the manager only records a base name and an assembly, and the
		/// actual lookups happen later in whatever code receives it.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() yields the runtime subclass, whose Assembly is the one holding these
				// resolvers; the base name must match an embedded resource in that assembly, or
				// later lookups through the manager will not find their resources.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Only resolver in the file with an IsValid check; it also declares that the name depends on
	/// the rename flag.
	/// </summary>
	internal sealed class ButtonClassThemeStyleThemeStyleNameResolver : ButtonClassThemeStyleResourceResolverBase, IValidResolver, IResolver
	{
		/// <summary>
		/// Rejects a missing or blank name in two steps, treating a zero result from either
		/// comparison as a match that makes the value invalid. For example, a value the comparisons
		/// find equal to null or to "" returns false, while a value such as "Primary" passes both
		/// checks and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Runs first, so when this comparison against null matches, TypedCompare below is
			// never called.
			if (Compare(propertyBag, value, (object)null) == 0) return false;
			// Typed comparison against the empty string, so a name that is present but blank is
			// rejected as well.
			if (base.TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes what every later call sees.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Names a single property, the rename flag, whose default comes from
		/// ButtonClassThemeStyleThemeStyleCanRenameResolver further down.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ThemeStyleCanRename"};
	}
	/// <summary>
	/// Adds nothing but a dependency on ThemeStyleName, the property validated by the resolver
	/// above; it offers no default, no validation and no choice list.
	/// </summary>
	internal sealed class ButtonClassThemeStyleThemeStyleDescriptionResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Single-element list; the string has to match the property name exactly for the link to
		/// the name resolver's property to hold.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ThemeStyleName"};
	}
	/// <summary>
	/// Supplies the default for the rename flag that the name resolver lists as its dependency.
	/// </summary>
	internal sealed class ButtonClassThemeStyleThemeStyleCanRenameResolver : ButtonClassThemeStyleResourceResolverBase, IDefaultResolver, IResolver
	{
		/// <summary>
		/// Returning true reports that a default was produced. The out value is a boxed bool true,
		/// and propertyBag is never read, so every bag gets the same default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		/// <summary>
		/// Null rather than an empty array means this property depends on nothing, so every caller
		/// of GetDependencies has to handle a null result.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Defaults the rule id to the empty string rather than null, so the default is always a
	/// non-null string of length zero.
	/// </summary>
	internal sealed class ButtonClassThemeStyleResponsiveRuleIdResolver : ButtonClassThemeStyleResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Defaults the external-class flag to a boxed false; like the other default resolvers here, it
	/// ignores propertyBag and returns true on every call.
	/// </summary>
	internal sealed class ButtonClassThemeStyleThemeStyleExternalClassResolver : ButtonClassThemeStyleResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// The four class-reference resolvers that follow (hovered, focused, highlighted, disabled)
	/// differ only in their names: each one exposes a null dependency list and nothing else.
	/// </summary>
	internal sealed class ButtonClassThemeStyleThemeButtonHoveredClassReferenceResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleThemeButtonFocusedClassReferenceResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleThemeButtonHighlightedClassReferenceResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleThemeButtonDisabledClassReferenceResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// First of the fixed-choice resolvers. Every entry pairs a name with an identical value, and
	/// index 0 is an empty pair, so a blank selection is one of the listed choices.
	/// </summary>
	internal sealed class ButtonClassThemeStylebackground_attachmentResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Static and shared by every instance. GetValues hands out this array directly, so callers
		/// enumerate the entries in declaration order and see the same array object each time.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("scroll", "scroll"),new ValuesItem("fixed", "fixed")};
		/// <summary>
		/// propertyBag is not read, so every bag gets the same list.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the inherited GetValue and passes this resolver's own table, so the result
		/// depends only on that table and the given name.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Reverse direction of GetValueFromName, delegated to the inherited GetName with the same
		/// table.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Reports false, so this list is not declared as accepting several values at once; a
		/// combined string such as "scroll fixed" is not among the entries either.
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
	/// Only a null dependency list; unlike background_attachment and background_repeat, this
	/// property has no value table.
	/// </summary>
	internal sealed class ButtonClassThemeStylebackground_positionResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Five entries: the blank pair and then four repeat keywords, in that order.
	/// </summary>
	internal sealed class ButtonClassThemeStylebackground_repeatResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("repeat", "repeat"),new ValuesItem("repeat-x", "repeat-x"),new ValuesItem("repeat-y", "repeat-y"),new ValuesItem("no-repeat", "no-repeat")};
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
	/// The opacity default is the empty string rather than a number, so the value stays blank until
	/// something else sets it.
	/// </summary>
	internal sealed class ButtonClassThemeStyleopacityResolver : ButtonClassThemeStyleResourceResolverBase, IDefaultResolver, IResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// border_bottom, border_left, border_right, border_top and bottom below each expose only a
	/// null dependency list.
	/// </summary>
	internal sealed class ButtonClassThemeStyleborder_bottomResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleborder_leftResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleborder_rightResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleborder_topResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylebottomResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Four entries: blank, inherit, border-box and content-box. _moz_box_sizing further down keeps
	/// its own table, which has padding-box and no inherit, so editing one table leaves the other
	/// unchanged.
	/// </summary>
	internal sealed class ButtonClassThemeStylebox_sizingResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("inherit", "inherit"),new ValuesItem("border-box", "border-box"),new ValuesItem("content-box", "content-box")};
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
	/// box_shadow and the component resolvers after it (h_boxshadow, v_boxshadow, boxblur,
	/// boxspread, boxshadow_color) declare no dependencies; of this group, only boxshadow_inset has
	/// a value table.
	/// </summary>
	internal sealed class ButtonClassThemeStylebox_shadowResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleh_boxshadowResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylev_boxshadowResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleboxblurResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleboxspreadResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyleboxshadow_colorResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Two entries, blank or inset, so this setting is a choice between two strings rather than a
	/// bool.
	/// </summary>
	internal sealed class ButtonClassThemeStyleboxshadow_insetResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("inset", "inset")};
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
	/// clear and float share none, left and right, but only clear adds both, so the two tables are
	/// kept separate.
	/// </summary>
	internal sealed class ButtonClassThemeStyleclearResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("none", "none"),new ValuesItem("left", "left"),new ValuesItem("right", "right"),new ValuesItem("both", "both")};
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
	internal sealed class ButtonClassThemeStylefloatResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("none", "none"),new ValuesItem("left", "left"),new ValuesItem("right", "right")};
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
	/// The blank pair plus four mode keywords; as in every table in this file, only one value may
	/// be chosen at a time.
	/// </summary>
	internal sealed class ButtonClassThemeStyleime_modeResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("auto", "auto"),new ValuesItem("active", "active"),new ValuesItem("inactive", "inactive"),new ValuesItem("disabled", "disabled")};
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
	internal sealed class ButtonClassThemeStyleleftResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Apart from padding, this is the only resolver whose dependency list holds more than one
	/// name; it lists the four side properties whose resolvers follow.
	/// </summary>
	internal sealed class ButtonClassThemeStylemarginResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Order is top, left, bottom, right, and any code that walks the list sees the sides in
		/// this order.
		/// </summary>
		private static string[] m_dependencies = new string[]{"margin_top", "margin_left", "margin_bottom", "margin_right"};
	}
	internal sealed class ButtonClassThemeStylemargin_bottomResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylemargin_leftResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylemargin_rightResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylemargin_topResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Four overflow keywords follow the blank entry.
	/// </summary>
	internal sealed class ButtonClassThemeStyleoverflowResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("visible", "visible"),new ValuesItem("hidden", "hidden"),new ValuesItem("scroll", "scroll"),new ValuesItem("auto", "auto")};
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
	internal sealed class ButtonClassThemeStylepaddingResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Five names, starting with padding itself and then the four sides in the order top, left,
		/// right, bottom, which differs from the order used in the margin list.
		/// </summary>
		private static string[] m_dependencies = new string[]{"padding", "padding_top", "padding_left", "padding_right", "padding_bottom"};
	}
	internal sealed class ButtonClassThemeStylepadding_bottomResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylepadding_leftResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylepadding_rightResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylepadding_topResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Six entries including the blank one. fixed also appears in the background_attachment table,
	/// but the two arrays are independent.
	/// </summary>
	internal sealed class ButtonClassThemeStylepositionResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("static", "static"),new ValuesItem("relative", "relative"),new ValuesItem("absolute", "absolute"),new ValuesItem("fixed", "fixed"),new ValuesItem("inherit", "inherit")};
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
	internal sealed class ButtonClassThemeStylerightResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStyletopResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Like top, right and left, z_index has only a null dependency list; no numeric range is
	/// checked for it here.
	/// </summary>
	internal sealed class ButtonClassThemeStylez_indexResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Blank plus inherit, visible, hidden and collapse, the same shape as the other single-choice
	/// tables.
	/// </summary>
	internal sealed class ButtonClassThemeStylevisibilityResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("inherit", "inherit"),new ValuesItem("visible", "visible"),new ValuesItem("hidden", "hidden"),new ValuesItem("collapse", "collapse")};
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
	/// Largest table in the file, with 22 entries counting the blank one. The entries are not
	/// sorted, so callers walking GetValues reach none last.
	/// </summary>
	internal sealed class ButtonClassThemeStyledisplayResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("block", "block"),new ValuesItem("inline", "inline"),new ValuesItem("flex", "flex"),new ValuesItem("grid", "grid"),new ValuesItem("list-item", "list-item"),new ValuesItem("inherit", "inherit"),new ValuesItem("inline-block", "inline-block"),new ValuesItem("inline-flex", "inline-flex"),new ValuesItem("inline-grid", "inline-grid"),new ValuesItem("inline-table", "inline-table"),new ValuesItem("table-caption", "table-caption"),new ValuesItem("table-cell", "table-cell"),new ValuesItem("table-column", "table-column"),new ValuesItem("table-row", "table-row"),new ValuesItem("table-row-group", "table-row-group"),new ValuesItem("table-column-group", "table-column-group"),new ValuesItem("table-footer-group", "table-footer-group"),new ValuesItem("table-header-group", "table-header-group"),new ValuesItem("run-in", "run-in"),new ValuesItem("table", "table"),new ValuesItem("none", "none")};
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
	/// Only a null dependency list; the image has no value table, unlike list_style_position and
	/// list_style_type below.
	/// </summary>
	internal sealed class ButtonClassThemeStylelist_style_imageResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Three entries: blank, inside and outside.
	/// </summary>
	internal sealed class ButtonClassThemeStylelist_style_positionResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("inside", "inside"),new ValuesItem("outside", "outside")};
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
	/// Nine entries: blank, none, and seven marker styles ending with lower-alpha.
	/// </summary>
	internal sealed class ButtonClassThemeStylelist_style_typeResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("none", "none"),new ValuesItem("disc", "disc"),new ValuesItem("circle", "circle"),new ValuesItem("square", "square"),new ValuesItem("decimal", "decimal"),new ValuesItem("lower-roman", "lower-roman"),new ValuesItem("upper-roman", "upper-roman"),new ValuesItem("lower-alpha", "lower-alpha")};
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
	/// Four entries: blank, normal, pre and nowrap; the table offers no other keyword.
	/// </summary>
	internal sealed class ButtonClassThemeStylewhite_spaceResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("normal", "normal"),new ValuesItem("pre", "pre"),new ValuesItem("nowrap", "nowrap")};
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
	/// Separate from box_sizing above: content-box comes first here, and padding-box takes the
	/// place of inherit.
	/// </summary>
	internal sealed class ButtonClassThemeStyle_moz_box_sizingResolver : ButtonClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
                                           new ValuesItem("", ""),new ValuesItem("content-box", "content-box"),new ValuesItem("border-box", "border-box"),new ValuesItem("padding-box", "padding-box")};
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
	/// background_color and background_image, the last two resolvers, each expose only a null
	/// dependency list.
	/// </summary>
	internal sealed class ButtonClassThemeStylebackground_colorResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class ButtonClassThemeStylebackground_imageResolver : ButtonClassThemeStyleResourceResolverBase
	{

		public string[] GetDependencies()
		{
			return null;
		}
	}
	#endregion
}
