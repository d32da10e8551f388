/*
 * Declares one small sealed resolver class for each style property, all deriving from
 * SectionClassThemeStyleResourceResolverBase and holding no instance fields. The classes that list
 * IValuesResolver each keep a static table of ValuesItem pairs. GetValues returns that table
 * unchanged, and name/value conversion passes the same table to the GetValue and GetName helpers.
 * All of these report false for non-exclusive value support. The other classes declare only
 * GetDependencies. Only margin, padding and font return a static list of property names; every
 * other resolver returns null, so behaviour differs between classes only through these static
 * arrays.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Enumerated resolver for clear. Its method bodies match those of every other IValuesResolver
    /// class in this file, and only the table differs. A change to how lookups are routed therefore
    /// has to be repeated in each of these classes to keep them consistent.
    /// </summary>
    internal sealed class SectionClassThemeStyleclearResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// The static initializer builds the five entries once per class: blank, none, left, right,
        /// both. Every instance shares them. As in every table here, the empty pair comes first, so
        /// the offered list starts with a blank choice ahead of the keywords.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right"), new ValuesItem("both", "both") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // The property bag is never read, so the offered list does not depend on other
            // property values. The caller gets the static array itself, the same object on every
            // call from every instance, with entries in initializer order.
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // The name goes straight to GetValue together with this class's table, with no check
            // beforehand. A name outside the five entries is handled however GetValue treats a
            // miss. For example, "both" is looked up in a table whose last entry was built from
            // "both" twice.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            // Reverse lookup via GetName over the same table. Every clear entry was built from two
            // equal strings, so whichever one GetName compares and whichever it returns, the text
            // is the same.
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            // Constant false for this property, whatever the table holds or the caller passes.
            return false;
        }

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            // Unlike the margin, padding and font resolvers, this one keeps no dependency array.
            return null;
        }
    }


    /// <summary>
    /// Follows the same pattern as the clear resolver, with a shorter table.
    /// </summary>
    internal sealed class SectionClassThemeStylefloatResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Four entries: blank, none, left, right. The "both" entry that clear carries is absent,
        /// so it is never offered for float.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, GetValue receives "right" together with this four-entry table, whose
            // last entry was built from "right" twice.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            // Resolves through the four-entry table; the two strings in each entry are equal here
            // as well.
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver whose class name keeps an underscore. Its keyword strings contain
    /// neither underscores nor hyphens.
    /// </summary>
    internal sealed class SectionClassThemeStyleime_modeResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries in this order: blank, auto, active, inactive, disabled. GetValues yields
        /// them in this order.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("active", "active"), new ValuesItem("inactive", "inactive"), new ValuesItem("disabled", "disabled") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "inactive" is passed to GetValue with this five-entry table; nothing
            // here validates the name first.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Its declaration lists no IValuesResolver and holds no table, so it offers no fixed set of
    /// choices. Its only member reports no dependencies.
    /// </summary>
    internal sealed class SectionClassThemeStyleleftResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// One of the three resolvers in this file whose dependency method returns a populated array.
    /// </summary>
    internal sealed class SectionClassThemeStylemarginResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Four names in the order top, left, bottom, right. They use underscores, matching the
        /// class names of the side resolvers declared just below.
        /// </summary>
        private static string[] m_dependencies =  new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>The names of the properties this property depends on.</returns>
        public string[] GetDependencies()
        {
            // Returns the shared static array directly, so every caller and every instance gets
            // the same four-element object.
            return m_dependencies;
        }
    }


    /// <summary>
    /// The side resolvers declare no dependencies of their own. In this file the link is one-way,
    /// from margin's list to the four side names.
    /// </summary>
    internal sealed class SectionClassThemeStylemargin_bottomResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same shape as margin_bottom, with no table and no dependency array.
    /// </summary>
    internal sealed class SectionClassThemeStylemargin_leftResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Another margin side resolver. It is named in margin's list but names nothing itself.
    /// </summary>
    internal sealed class SectionClassThemeStylemargin_rightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// The last of the four margin sides, built the same way as the other three.
    /// </summary>
    internal sealed class SectionClassThemeStylemargin_topResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver following the same pattern as clear.
    /// </summary>
    internal sealed class SectionClassThemeStyleoverflowResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries: blank, visible, hidden, scroll, auto.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("scroll", "scroll"), new ValuesItem("auto", "auto") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "scroll" reaches GetValue alongside this table, whose fourth entry was
            // built from "scroll" twice.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Resolver whose dependency array mixes its own name with its four sides.
    /// </summary>
    internal sealed class SectionClassThemeStylepaddingResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Five names: "padding" first, then top, left, right, bottom. The side order differs from
        /// margin's list, where bottom comes before right.
        /// </summary>
        private static string[] m_dependencies =  new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>The names of the properties this property depends on.</returns>
        public string[] GetDependencies()
        {
            // The same five-element static array is handed back on each call, with nothing copied.
            return m_dependencies;
        }
    }


    /// <summary>
    /// Like the margin sides, the padding side resolvers list no dependencies; only padding's array
    /// refers to them.
    /// </summary>
    internal sealed class SectionClassThemeStylepadding_bottomResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same shape as padding_bottom.
    /// </summary>
    internal sealed class SectionClassThemeStylepadding_leftResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Another padding side resolver with neither a table nor a dependency array.
    /// </summary>
    internal sealed class SectionClassThemeStylepadding_rightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// The last padding side, built the same way as the other three.
    /// </summary>
    internal sealed class SectionClassThemeStylepadding_topResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with six entries, the longest of the layout-related tables here.
    /// </summary>
    internal sealed class SectionClassThemeStylepositionResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// The entries are blank, static, relative, absolute, fixed, inherit. Inherit sits last
        /// here, but second in the visibility table.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("static", "static"), new ValuesItem("relative", "relative"), new ValuesItem("absolute", "absolute"), new ValuesItem("fixed", "fixed"), new ValuesItem("inherit", "inherit") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "fixed" is looked up in this six-entry table via GetValue.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Positional-offset resolver with no table and null dependencies.
    /// </summary>
    internal sealed class SectionClassThemeStylerightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same shape as right and left.
    /// </summary>
    internal sealed class SectionClassThemeStyletopResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// No fixed choices are declared, so any value handling comes from the base class alone.
    /// </summary>
    internal sealed class SectionClassThemeStylez_indexResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver. Inherit is placed directly after the blank entry, so it is the first
    /// keyword GetValues offers.
    /// </summary>
    internal sealed class SectionClassThemeStylevisibilityResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries: blank, inherit, visible, hidden, collapse.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("collapse", "collapse") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "collapse" is passed with this table to GetValue; it is the table's
            // last entry.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Size resolver with no table. The height, max and min variants below share this shape.
    /// </summary>
    internal sealed class SectionClassThemeStyleheightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same as height, with null dependencies.
    /// </summary>
    internal sealed class SectionClassThemeStylemax_heightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same as height; nothing links it to height or max_height in this file.
    /// </summary>
    internal sealed class SectionClassThemeStylemin_heightResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Width resolver with no table. The max and min variants below match it.
    /// </summary>
    internal sealed class SectionClassThemeStylewidthResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same as width.
    /// </summary>
    internal sealed class SectionClassThemeStylemax_widthResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same as width, with no dependency array.
    /// </summary>
    internal sealed class SectionClassThemeStylemin_widthResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with the second-largest table in this file.
    /// </summary>
    internal sealed class SectionClassThemeStyledisplayResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Twenty-two entries counting the blank one. "table" comes late, after run-in, and "none"
        /// is last. Because GetValues returns this array as-is, reordering the initializer reorders
        /// the offered list.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("block", "block"), new ValuesItem("inline", "inline"), new ValuesItem("flex", "flex"), new ValuesItem("grid", "grid"), new ValuesItem("list-item", "list-item"), new ValuesItem("inherit", "inherit"), new ValuesItem("inline-block", "inline-block"), new ValuesItem("inline-flex", "inline-flex"), new ValuesItem("inline-grid", "inline-grid"), new ValuesItem("inline-table", "inline-table"), new ValuesItem("table-caption", "table-caption"), new ValuesItem("table-cell", "table-cell"), new ValuesItem("table-column", "table-column"), new ValuesItem("table-row", "table-row"), new ValuesItem("table-row-group", "table-row-group"), new ValuesItem("table-column-group", "table-column-group"), new ValuesItem("table-footer-group", "table-footer-group"), new ValuesItem("table-header-group", "table-header-group"), new ValuesItem("run-in", "run-in"), new ValuesItem("table", "table"), new ValuesItem("none", "none") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "inline-block" goes to GetValue together with this twenty-two-entry
            // table; the hyphenated strings are passed unchanged.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Image-related list style resolver with no table, unlike its two siblings that follow.
    /// </summary>
    internal sealed class SectionClassThemeStylelist_style_imageResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with the smallest kind of table in this file.
    /// </summary>
    internal sealed class SectionClassThemeStylelist_style_positionResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Three entries: blank, inside, outside.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inside", "inside"), new ValuesItem("outside", "outside") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "outside" resolves through this three-entry table via GetValue.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver for list marker keywords.
    /// </summary>
    internal sealed class SectionClassThemeStylelist_style_typeResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Nine entries: blank, none, disc, circle, square, decimal, lower-roman, upper-roman,
        /// lower-alpha. Nothing is offered beyond them.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("disc", "disc"), new ValuesItem("circle", "circle"), new ValuesItem("square", "square"), new ValuesItem("decimal", "decimal"), new ValuesItem("lower-roman", "lower-roman"), new ValuesItem("upper-roman", "upper-roman"), new ValuesItem("lower-alpha", "lower-alpha") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "lower-roman" is looked up here with GetValue; the hyphenated string is
            // used as written.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with four entries.
    /// </summary>
    internal sealed class SectionClassThemeStylewhite_spaceResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Blank, normal, pre, nowrap, in that order.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("pre", "pre"), new ValuesItem("nowrap", "nowrap") };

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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Its class name has a leading underscore after the common prefix. The keyword strings use
    /// hyphens.
    /// </summary>
    internal sealed class SectionClassThemeStyle_moz_box_sizingResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Four entries: blank, content-box, border-box, padding-box.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("content-box", "content-box"), new ValuesItem("border-box", "border-box"), new ValuesItem("padding-box", "padding-box") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "border-box" is handed to GetValue with this table.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with the largest table in this file.
    /// </summary>
    internal sealed class SectionClassThemeStylecursorResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Thirty-four entries counting the blank one, ending with the resize keywords, all-scroll
        /// and hand. GetValues returns them in this order.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("default", "default"), new ValuesItem("none", "none"), new ValuesItem("context-menu", "context-menu"), new ValuesItem("help", "help"), new ValuesItem("pointer", "pointer"), new ValuesItem("progress", "progress"), new ValuesItem("wait", "wait"), new ValuesItem("cell", "cell"), new ValuesItem("crosshair", "crosshair"), new ValuesItem("text", "text"), new ValuesItem("vertical-text", "vertical-text"), new ValuesItem("alias", "alias"), new ValuesItem("copy", "copy"), new ValuesItem("move", "move"), new ValuesItem("no-drop", "no-drop"), new ValuesItem("not-allowed", "not-allowed"), new ValuesItem("e-resize", "e-resize"), new ValuesItem("n-resize", "n-resize"), new ValuesItem("ne-resize", "ne-resize"), new ValuesItem("nw-resize", "nw-resize"), new ValuesItem("s-resize", "s-resize"), new ValuesItem("se-resize", "se-resize"), new ValuesItem("sw-resize", "sw-resize"), new ValuesItem("w-resize", "w-resize"), new ValuesItem("ew-resize", "ew-resize"), new ValuesItem("ns-resize", "ns-resize"), new ValuesItem("nesw-resize", "nesw-resize"), new ValuesItem("nwse-resize", "nwse-resize"), new ValuesItem("col-resize", "col-resize"), new ValuesItem("row-resize", "row-resize"), new ValuesItem("all-scroll", "all-scroll"), new ValuesItem("hand", "hand") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "nwse-resize" is sent with this thirty-four-entry table to GetValue;
            // its cost depends on how GetValue searches.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            // Reverse lookup over the same table. Every cursor entry was built from two equal
            // strings.
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// The third resolver here with a populated dependency array.
    /// </summary>
    internal sealed class SectionClassThemeStylefontResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// A one-element array whose only entry is "font".
        /// </summary>
        private static string[] m_dependencies =  new string[] { "font" };
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>The names of the properties this property depends on.</returns>
        public string[] GetDependencies()
        {
            // Returns the shared one-element array itself on every call.
            return m_dependencies;
        }
    }


    /// <summary>
    /// Font family resolver with no table; it is not named in font's array.
    /// </summary>
    internal sealed class SectionClassThemeStylefont_familyResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Same shape as font_family.
    /// </summary>
    internal sealed class SectionClassThemeStylefont_sizeResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver for font style keywords.
    /// </summary>
    internal sealed class SectionClassThemeStylefont_styleResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Four entries: blank, normal, italic, oblique.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("italic", "italic"), new ValuesItem("oblique", "oblique") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "oblique" goes to GetValue with this four-entry table.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver with three entries.
    /// </summary>
    internal sealed class SectionClassThemeStylefont_variantResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Blank, normal, small-caps.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("small-caps", "small-caps") };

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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// The only table in this file where the two ValuesItem arguments differ in some entries. The
    /// direction of lookup therefore changes the result.
    /// </summary>
    internal sealed class SectionClassThemeStylefont_weightResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Fourteen entries. The numeric entries 100 through 900, in steps of 100, pair a bare
        /// number with that number plus a parenthesised label. For example, "700" is paired with
        /// "700 (bold)". The keyword entries bold and normal stay separate from "700" and "400".
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("bold", "bold"), new ValuesItem("bolder", "bolder"), new ValuesItem("lighter", "lighter"), new ValuesItem("100", "100 (thin)"), new ValuesItem("200", "200 (extraLight)"), new ValuesItem("300", "300 (light)"), new ValuesItem("400", "400 (normal)"), new ValuesItem("500", "500 (medium)"), new ValuesItem("600", "600 (semiBold)"), new ValuesItem("700", "700 (bold)"), new ValuesItem("800", "800 (extraBold)"), new ValuesItem("900", "900 (black)") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // Which string of a numeric pair GetValue matches against is decided by GetValue and
            // ValuesItem. For example, passing "700" and passing "700 (bold)" need not give the
            // same outcome.
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            // GetName's reverse lookup also depends on which argument it returns. Only in this
            // table does that choice produce different text.
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver for text decoration keywords.
    /// </summary>
    internal sealed class SectionClassThemeStyletext_decorationResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Six entries: blank, none, underline, overline, line-through, blink.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("underline", "underline"), new ValuesItem("overline", "overline"), new ValuesItem("line-through", "line-through"), new ValuesItem("blink", "blink") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "line-through" is looked up with GetValue in this table.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Color resolver with no table and no dependency array.
    /// </summary>
    internal sealed class SectionClassThemeStylecolorResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Spacing resolver built the same way as color.
    /// </summary>
    internal sealed class SectionClassThemeStyleletter_spacingResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// Enumerated resolver for horizontal text alignment.
    /// </summary>
    internal sealed class SectionClassThemeStyletext_alignResolver : SectionClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Five entries: blank, left, right, center, justify.
        /// </summary>
        private static ValuesItem[] m_values =  new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("left", "left"), new ValuesItem("right", "right"), new ValuesItem("center", "center"), new ValuesItem("justify", "justify") };

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            // For example, "justify" is passed with this table to GetValue; it is the table's last
            // entry.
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

        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }


    /// <summary>
    /// The last resolver in the file. It has no table, and its dependency method returns null like
    /// the others without an array.
    /// </summary>
    internal sealed class SectionClassThemeStyletext_indentResolver : SectionClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The <see cref="IResolver.GetDependencies"/> method.
        /// </summary>
        /// <returns>An null reference (Nothing in Visual Basic).</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }

}
