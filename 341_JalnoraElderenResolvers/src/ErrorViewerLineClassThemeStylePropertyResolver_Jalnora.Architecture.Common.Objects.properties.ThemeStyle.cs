/*
 * Declares one resolver per theme-style property of an error viewer line class, each inheriting
 * the shared resource manager from ErrorViewerLineClassThemeStyleResourceResolverBase. Each class
 * reports its dependencies either as null or as a static list of other property names: margin
 * depends on its four sides, and the description depends on the name, which in turn depends on the
 * rename flag. Some classes also supply a fixed default value. Others supply a fixed table of
 * allowed strings whose display names equal their values, looked up in both directions through the
 * base GetValue and GetName helpers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{

	internal sealed partial class ErrorViewerLineClassThemeStyleThemeStyleNameResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Static, so one array is shared by every instance; the name property lists only
		/// ThemeStyleCanRename as a dependency.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ThemeStyleCanRename",
		};
		/// <summary>
		/// Returns the same array instance on every call, so a caller that modifies it changes the
		/// list for every later caller.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleThemeStyleDescriptionResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Description depends on ThemeStyleName, which itself depends on ThemeStyleCanRename,
		/// giving a chain of three properties.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"ThemeStyleName",
		};
		/// <summary>
		/// Same shared-array rule as the name resolver: the static list is handed out as is, not
		/// copied.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleThemeStyleCanRenameResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// Sets true as the default and returns true along with it; propertyBag is never read, so
		/// every object gets the same default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		/// <summary>
		/// Returns null rather than an empty array, so any caller must check for null before
		/// iterating the result.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleResponsiveRuleIdResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is the empty string, not null, and is returned unconditionally without
		/// looking at propertyBag.
		/// </summary>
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

	internal sealed partial class ErrorViewerLineClassThemeStyleThemeStyleExternalClassResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is boolean false, supplied unconditionally, so this property's default is a
		/// bool where the two above are a bool and a string.
		/// </summary>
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

	internal sealed partial class ErrorViewerLineClassThemeStyleThemeErrorViewerLineCloseButtonClassReferenceResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Declares no default or values table in this class; it only reports null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebackground_attachmentResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Fixed table of three entries; the leading empty pair makes an empty value a listed
		/// choice next to scroll and fixed, and each item's name and value are the same string.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("fixed", "fixed"),
		};
		/// <summary>
		/// Ignores propertyBag and returns the shared static array, so the offered choices never
		/// vary with the object's other properties.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Delegates to the base GetValue over the same table; because names equal values, asking
		/// for "fixed" yields the value "fixed".
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>
		/// Reverse lookup through the base GetName over the same table; for example the value
		/// "scroll" maps back to the name "scroll".
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Returns false, reporting that this table does not support non-exclusive values.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null dependencies: background_attachment's choices are fixed and read no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebackground_positionResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Has no values table or default here, unlike background_attachment and background_repeat;
		/// it only reports null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebackground_repeatResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty choice followed by four repeat modes, handed out by GetValues in
		/// this order.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("repeat", "repeat"),
			new ValuesItem("repeat-x", "repeat-x"),
			new ValuesItem("repeat-y", "repeat-y"),
			new ValuesItem("no-repeat", "no-repeat"),
		};
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			// Same lookup as the other tables; "repeat-x" maps to "repeat-x" since each name
			// equals its value.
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

	internal sealed partial class ErrorViewerLineClassThemeStyleopacityResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is an empty string rather than a number, so the default opacity value is
		/// text.
		/// </summary>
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

	internal sealed partial class ErrorViewerLineClassThemeStyleborder_bottomResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Each of the four border side resolvers reports null dependencies and declares no values
		/// table or default in this class.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleborder_leftResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleborder_rightResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleborder_topResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebottomResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Like left, right and top below, bottom only reports null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebox_sizingResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: empty, inherit, then the two box models border-box and content-box.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("content-box", "content-box"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebox_shadowResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// box_shadow lists no dependencies, unlike margin and padding, so it names none of
		/// h_boxshadow, v_boxshadow, boxblur, boxspread, boxshadow_color or boxshadow_inset.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleh_boxshadowResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// h_boxshadow, v_boxshadow, boxblur, boxspread and boxshadow_color each report null
		/// dependencies and declare no values table.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylev_boxshadowResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleboxblurResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleboxspreadResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleboxshadow_colorResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleboxshadow_insetResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Only two entries, empty or inset, so this property holds either no value or the single
		/// word inset.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("inset", "inset"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleclearResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty choice, none, left, right and both.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("both", "both"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylefloatResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The same entries as clear except both, giving four choices.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleime_modeResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty choice and four ime modes.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("active", "active"),
			new ValuesItem("inactive", "inactive"),
			new ValuesItem("disabled", "disabled"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleleftResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Free-form property: no values table or default, null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylemarginResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The four side properties in the order top, left, bottom, right, returned unchanged by
		/// GetDependencies.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"margin_top",
			"margin_left",
			"margin_bottom",
			"margin_right",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylemargin_bottomResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The side resolvers depend on nothing, so the link runs one way: margin names its sides,
		/// and the sides never name margin.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylemargin_leftResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylemargin_rightResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylemargin_topResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleoverflowResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty choice plus visible, hidden, scroll and auto.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("scroll", "scroll"),
			new ValuesItem("auto", "auto"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepaddingResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: padding itself followed by its four sides in the order top, left, right,
		/// bottom, which differs from the margin order.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"padding",
			"padding_top",
			"padding_left",
			"padding_right",
			"padding_bottom",
		};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepadding_bottomResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Like the margin sides, each padding side resolver reports null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepadding_leftResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepadding_rightResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepadding_topResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylepositionResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six entries, with the empty choice first and inherit last.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("static", "static"),
			new ValuesItem("relative", "relative"),
			new ValuesItem("absolute", "absolute"),
			new ValuesItem("fixed", "fixed"),
			new ValuesItem("inherit", "inherit"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylerightResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyletopResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylez_indexResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// z_index has no values table or default in this class, so no list of choices comes from
		/// here.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylevisibilityResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Five entries: the empty choice, inherit, visible, hidden and collapse.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("visible", "visible"),
			new ValuesItem("hidden", "hidden"),
			new ValuesItem("collapse", "collapse"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyledisplayResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The largest table in this file, with twenty-two entries: the empty choice first and none
		/// last, and the table variants grouped in the middle.
		/// </summary>
		private static ValuesItem[] m_values =
		{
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
		/// Returns all twenty-two entries in declaration order; propertyBag is not consulted.
		/// </summary>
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylelist_style_imageResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// list_style_image has no values table; it only reports null dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylelist_style_positionResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Three entries: the empty choice, inside and outside.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylelist_style_typeResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine entries: the empty choice, none, and seven marker styles from disc to lower-alpha.
		/// </summary>
		private static ValuesItem[] m_values =
		{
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylewhite_spaceResolver : ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries: the empty choice, normal, pre and nowrap.
		/// </summary>
		private static ValuesItem[] m_values =
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("pre", "pre"),
			new ValuesItem("nowrap", "nowrap"),
		};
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
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebackground_colorResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Color and image backgrounds declare no values table or default here; both report null
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStylebackground_imageResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed partial class ErrorViewerLineClassThemeStyleborder_colorResolver : ErrorViewerLineClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Five names: border_color itself followed by the four side colors in the order top,
		/// right, bottom, left.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"border_color",
			"border_top_color",
			"border_right_color",
			"border_bottom_color",
			"border_left_color",
		};

		/// <summary>
		/// Returns the shared static array, not a copy, as with margin and padding.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

}
