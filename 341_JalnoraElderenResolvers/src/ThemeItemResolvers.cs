/*
 * Defines one resolver class for each theme style property of an error viewer line, and every
 * class derives from ErrorViewerLineClassThemeStyleResourceResolverBase. Most classes add only
 * GetDependencies, which returns null; the font resolver alone returns a one-entry list naming
 * "font". Properties with a fixed keyword set also implement IValuesResolver. Each of these holds
 * a static ValuesItem table, hands it out unchanged from GetValues, and converts between names and
 * values by passing that table to the base helpers GetValue and GetName. No class holds instance
 * fields, so every instance of a given class answers the same way.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Resolver for border_bottom_color. It has no value table and its GetDependencies returns
    /// null, so all other behaviour comes from the base class. The other colour, size and spacing
    /// resolvers in this file have the same shape.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_bottom_colorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Null here means no dependencies; the font resolver below shows the non-null form, a
        /// string array. Code that runs foreach over this result without a null test would throw
        /// NullReferenceException.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Same shape as the border_bottom_color resolver, applied to border_left_color.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_left_colorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Same shape as the other border colour resolvers, applied to border_right_color.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_right_colorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Same shape as the other border colour resolvers, applied to border_top_color.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_top_colorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Border style takes one of a fixed set of keywords, so this class also implements
    /// IValuesResolver and answers from the static table below.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_styleResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Holds ten entries, one shared by all instances, in the order GetValues yields them. Each
        /// entry passes the same string as both constructor arguments, for example "dashed" and
        /// "dashed", so a lookup in either direction compares against identical text. The first
        /// entry pairs two empty strings.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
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
        #region IValuesResolver Members

        /// <summary>
        /// Returns the static array itself rather than a copy and never reads propertyBag. The
        /// offered choices therefore do not change with the bag's contents, and every caller
        /// receives the same array instance.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Hands this class's table to the base helper GetValue. The matching rules, including the
        /// result for an unknown or null name, belong to that helper and not to this class.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// The reverse of GetValueFromName: the base helper GetName does the search over the same
        /// table.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// Returns false on every call; the answer depends on no state and no input.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

		/// <summary>
		/// The new modifier hides any inherited member with the same signature. The body returns
		/// null, the same as the resolvers that have no value table.
		/// </summary>
		public new string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Border width has no keyword table and no dependencies; its value is handled entirely by the
    /// base class.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_widthResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// The border_radius shorthand and the four per-corner resolvers that follow are independent
    /// classes. Each of their GetDependencies methods returns null, so none of them names another
    /// as a dependency.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_radiusResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Radius of the top-left corner, built the same way as border_radius.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_top_left_radiusResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Radius of the top-right corner, built the same way as border_radius.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_top_right_radiusResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Radius of the bottom-right corner, built the same way as border_radius.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_bottom_right_radiusResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Radius of the bottom-left corner, built the same way as border_radius.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleborder_bottom_left_radiusResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// This is the only resolver in this file whose dependency list is not null.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylefontResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Static one-entry array naming "font". GetDependencies returns this same instance on
        /// every call.
        /// </summary>
        private static string[] m_dependencies = new string[] { "font" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// Font family has no keyword table and no dependency, even though the font resolver above
    /// lists one.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylefont_familyResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Font size follows the plain pattern: null dependencies and no value table.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylefont_sizeResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ErrorViewerLineClassThemeStylefont_styleResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Four entries: an empty pair, then the three font-style keywords. Each entry repeats its
        /// string in both constructor arguments.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("normal", "normal"),
            new ValuesItem("italic", "italic"),
            new ValuesItem("oblique", "oblique")
        };
        #region IValuesResolver Members

        /// <summary>
        /// Follows the same pattern as border style: the table comes back unchanged and propertyBag
        /// is ignored.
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

		public new string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    internal sealed class ErrorViewerLineClassThemeStylefont_variantResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// The smallest table in this file, with three entries: the empty pair, "normal" and
        /// "small-caps".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("normal", "normal"),
            new ValuesItem("small-caps", "small-caps")
        };
        #region IValuesResolver Members

        /// <summary>
        /// Returns the shared three-entry array; the bag has no effect on the result.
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

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    internal sealed class ErrorViewerLineClassThemeStylefont_weightResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Fourteen entries. Unlike every other table in this file, the numeric weights pass two
        /// different strings: the bare number, then the number followed by a label in parentheses,
        /// for example "700" and "700 (bold)". The keyword entries such as "bold" still repeat one
        /// string.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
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
        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Because the numeric entries carry two different strings, the result of this lookup
        /// depends on which field GetValue matches against. For "700", one field holds "700" and
        /// the other "700 (bold)".
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// In the same way, which of "700" or "700 (bold)" comes back for a weight depends on which
        /// field GetName compares with the value and which field it returns.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    internal sealed class ErrorViewerLineClassThemeStyletext_decorationResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Six entries, each keyword repeated in both arguments. Because
        /// GetNonExclusiveValuesSupported returns false here as well, this resolver reports its
        /// entries the same way as the other tables.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("underline", "underline"),
            new ValuesItem("overline", "overline"),
            new ValuesItem("line-through", "line-through"),
            new ValuesItem("blink", "blink")
        };
        #region IValuesResolver Members

        /// <summary>
        /// Returns the static array; every call and every instance share it.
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

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    /// <summary>
    /// Text colour: no value table, null dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylecolorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Height, like max_height and min_height below, is a separate resolver with null dependencies.
    /// None of the three refers to the others.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleheightResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Upper height limit, built the same way as the height resolver.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylemax_heightResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Lower height limit, built the same way as the height resolver.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylemin_heightResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Width, like max_width and min_width below, follows the same plain pattern as height.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylewidthResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Upper width limit, built the same way as the width resolver.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylemax_widthResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Lower width limit, built the same way as the width resolver.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylemin_widthResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ErrorViewerLineClassThemeStylecursorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// The largest table in this file, with thirty-four entries in a fixed order: the empty
        /// pair first and "hand" last. Reordering these lines changes the order that GetValues
        /// yields.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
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
        #region IValuesResolver Members

        /// <summary>
        /// Returns all thirty-four entries as the same shared array on each call.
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
        
		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    /// <summary>
    /// Letter spacing has no keyword table and no dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleletter_spacingResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ErrorViewerLineClassThemeStyletext_alignResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries: the empty pair and four alignment keywords, each repeated in both
        /// arguments.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("left", "left"),
            new ValuesItem("right", "right"),
            new ValuesItem("center", "center"),
            new ValuesItem("justify", "justify")
        };
        #region IValuesResolver Members

        /// <summary>
        /// Returns the shared five-entry table; propertyBag is not consulted.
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

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    /// <summary>
    /// Text indent has no keyword table and no dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyletext_indentResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ErrorViewerLineClassThemeStyletext_transformResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries: the empty pair, "none", and three case transforms, each keyword given
        /// twice.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("none", "none"),
            new ValuesItem("capitalize", "capitalize"),
            new ValuesItem("uppercase", "uppercase"),
            new ValuesItem("lowercase", "lowercase")
        };
        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Name-to-value lookup is delegated to the base GetValue with this five-entry table.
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

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    internal sealed class ErrorViewerLineClassThemeStylevertical_alignResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Nine entries. The empty pair comes first, then eight vertical alignment keywords in the
        /// order GetValues yields them.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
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
        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Delegates to the base GetValue with the nine-entry table; an unmatched name is handled
        /// by that helper.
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
		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    /// <summary>
    /// Word spacing follows the plain pattern: null dependencies and no value table.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleword_spacingResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ErrorViewerLineClassThemeStyletext_overflowResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Three entries: the empty pair, "clip" and "ellipsis".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("", ""),
            new ValuesItem("clip", "clip"),
            new ValuesItem("ellipsis", "ellipsis")
        };
        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Lookup over the three-entry table goes through the base GetValue.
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

		public new string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
    /// <summary>
    /// The text_shadow resolver does not list h_shadow, v_shadow, blur or shadow_color as
    /// dependencies. Each of those has its own resolver below, and all of them return null.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyletext_shadowResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Horizontal shadow component: no value table, null dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleh_shadowResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Vertical shadow component: no value table, null dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylev_shadowResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Shadow blur: no value table, null dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleblurResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Shadow colour: no value table, null dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStyleshadow_colorResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Custom CSS properties do not implement IValuesResolver, so this resolver offers no fixed
    /// keyword list and reports no dependencies.
    /// </summary>
    internal sealed class ErrorViewerLineClassThemeStylecustomCssPropertiesResolver
		: ErrorViewerLineClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
