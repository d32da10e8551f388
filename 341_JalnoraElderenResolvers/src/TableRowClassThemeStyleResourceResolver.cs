/*
 * Describes the style properties of a table-row theme class, with one sealed resolver class per
 * property and a shared base that supplies localized resource text. Each resolver reports the
 * other properties it depends on through GetDependencies, and returns null when there are none.
 * Some resolvers add behaviour through extra interfaces: a fixed default value, a validity check
 * for the style name, a visibility rule tied to another property, or a closed list of allowed
 * keywords. Each keyword list is a static array that starts with an empty entry, followed by
 * entries whose name and value are the same CSS keyword text. No resolver keeps per-instance
 * state, because every field is static and built once per type.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Shared base for every resolver in this file. It hands out one ResourceManager that reads the
    /// "Jalnora.Elderen.Resolvers.Resources" resource set, which holds the localized texts for
    /// these properties.
    /// </summary>
    internal class TableRowClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so one manager is shared by every subclass rather than held per resolver. It
        /// stays null until the first GetResourceManager call and is reused after that.
        /// </summary>
        private static ResourceManager m_ResourceManager;
        /// <summary>
        /// Builds the manager on first use and returns that same instance on every later call, from
        /// any resolver in this file. The assembly comes from this.GetType(), the runtime type of
        /// whichever resolver calls first. Every subclass is declared in this file and so sits in
        /// one assembly, so which resolver calls first does not change the result.
        /// </summary>
        public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // The base name must match the full name of the embedded resource set.
                // ResourceManager looks resources up lazily, so a mismatch surfaces only when a
                // string is first requested, not at construction here.
                m_ResourceManager = new System.Resources.ResourceManager ("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }
            return m_ResourceManager;
        }
    }
    /// <summary>
    /// Resolver for the theme style name. It adds a validity check and names ThemeStyleCanRename as
    /// its single dependency.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeStyleNameResolver : TableRowClassThemeStyleResourceResolverBase, IValidResolver
    {
        /// <summary>
        /// Both comparisons come from ResolverBase, and a zero result from either one makes the
        /// value invalid. The null comparison runs first, so a value that matches null is rejected
        /// before the typed comparison against "" is tried. Only a value that gets a nonzero result
        /// from both checks reaches the final return true.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (this.Compare(propertyBag, value, null) == 0)
            {
                return false;
            }
            // Uses TypedCompare rather than Compare, so the empty-string test goes through the
            // typed comparison of ResolverBase, while the null test above does not.
            if (this.TypedCompare(propertyBag, value, "") == 0)
            {
                return false;
            }
            return true;
        }
        #region IResolver Members

        /// <summary>
        /// Built once per type. GetDependencies returns this same array instance on every call, so
        /// all instances of this resolver share its contents.
        /// </summary>
        private static string[] m_dependencies = new string[] {"ThemeStyleCanRename"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }

    /// <summary>
    /// Resolver for the theme style description. Apart from the base class, its only behaviour is
    /// naming ThemeStyleName as its dependency. This forms a chain: description depends on name,
    /// and name depends on the rename flag.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeStyleDescriptionResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        private static string[] m_dependencies = new string[] {"ThemeStyleName"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }

    /// <summary>
    /// Resolver for the rename flag at the end of that chain. It declares no dependencies of its
    /// own and supplies a fixed default.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeStyleCanRenameResolver : TableRowClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        /// <summary>
        /// The default is the boxed bool true, returned together with true. propertyBag is never
        /// read, so the result is the same for every bag.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
            value = true;
            return true;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Gives the responsive rule id the empty string as its default, not null. As with the other
    /// defaults here, the property bag is ignored.
    /// </summary>
    internal sealed class TableRowClassThemeStyleResponsiveRuleIdResolver : TableRowClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
            value = "";
            return true;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Gives the external-class flag the boxed bool false as its default, which is the opposite of
    /// the rename flag's true.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeStyleExternalClassResolver : TableRowClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
            value = false;
            return true;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Resolver for the hovered-row class reference. It relies entirely on the base class for
    /// resources and reports no dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeTableRowHoveredClassReferenceResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Same shape as the hovered-row reference resolver above: no default, no value list and no
    /// dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStyleThemeTableCellClassReferenceResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Limits background_attachment to a closed keyword list made of the empty entry plus scroll
    /// and fixed.
    /// </summary>
    internal sealed class TableRowClassThemeStylebackground_attachmentResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// The leading ("", "") entry offers an empty choice alongside the keywords. Every other
        /// entry uses the same string as name and value, so the name shown for an entry and the
        /// value stored for it are identical text.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("scroll", "scroll"), new ValuesItem("fixed", "fixed")};
        /// <summary>
        /// Returns the static array itself, whatever the property bag holds, so this list never
        /// changes with the values of other properties.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Passes this type's own table to GetValue from ResolverBase. Because names and values are
        /// identical here, the name "scroll" corresponds to the value "scroll".
        /// </summary>
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        /// <summary>
        /// The reverse lookup to GetValueFromName. It goes through ResolverBase.GetName over the
        /// same table, so both directions always use one list.
        /// </summary>
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        /// <summary>
        /// Returning false marks the list as exclusive: a value is one entry from m_values, not a
        /// combination of several. Every keyword resolver in this file returns false here.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// A plain resolver with no default, no value list and no dependencies, so nothing in this
    /// class constrains the colour value.
    /// </summary>
    internal sealed class TableRowClassThemeStylebackground_colorResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Like background_color, this resolver carries only the base class behaviour and declares no
    /// dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStylebackground_positionResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylebackground_repeatResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Five entries: the empty one and four repeat keywords. GetValues hands the array out
        /// unchanged, so callers see the entries in this order.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("repeat", "repeat"), new ValuesItem("repeat-x", "repeat-x"), new ValuesItem("repeat-y", "repeat-y"), new ValuesItem("no-repeat", "no-repeat")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Gives opacity the empty string as its default, not a number, matching the other text
    /// defaults in this file such as ResponsiveRuleId.
    /// </summary>
    internal sealed class TableRowClassThemeStyleopacityResolver : TableRowClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
            value = "";
            return true;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// The four border-side resolvers that follow differ only in their names. Each relies on the
    /// base class alone and returns null from GetDependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStyleborder_bottomResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleborder_leftResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleborder_rightResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleborder_topResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Offset resolver with no list, default or dependencies. left, right and top below follow the
    /// same pattern.
    /// </summary>
    internal sealed class TableRowClassThemeStylebottomResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylebox_sizingResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Four entries, with inherit before the two box models. The _moz_box_sizing resolver
        /// further down lists the same two box keywords in the opposite order and adds padding-box.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("border-box", "border-box"), new ValuesItem("content-box", "content-box")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// The shadow resolvers from here through boxshadow_color keep no list or default. Unlike
    /// margin, box_shadow names none of the part properties as dependencies, and each part returns
    /// null as well.
    /// </summary>
    internal sealed class TableRowClassThemeStylebox_shadowResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Part resolver with only base behaviour. v_boxshadow below has the same shape.
    /// </summary>
    internal sealed class TableRowClassThemeStyleh_boxshadowResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylev_boxshadowResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Blur part of the shadow group, with only base behaviour and no dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStyleboxblurResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Spread part of the shadow group, with the same shape as the blur resolver above.
    /// </summary>
    internal sealed class TableRowClassThemeStyleboxspreadResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Colour part of the shadow group. Unlike the inset part that follows, it has no value list.
    /// </summary>
    internal sealed class TableRowClassThemeStyleboxshadow_colorResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleboxshadow_insetResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// The shortest list in the file, with two entries, so a chosen value is either empty or
        /// the single keyword inset.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inset", "inset")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleclearResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Shares none, left and right with the float list below, and adds both, which float does
        /// not offer. Each resolver holds its own static array, so changing one list leaves the
        /// other untouched.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right"), new ValuesItem("both", "both")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylefloatResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Four entries: the empty choice followed by none, left and right, in the same order as in
        /// the clear list.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("left", "left"), new ValuesItem("right", "right")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleime_modeResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Five entries with the empty choice first. They are resolved through the same GetValue
        /// and GetName helpers as every other list in the file.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("auto", "auto"), new ValuesItem("active", "active"), new ValuesItem("inactive", "inactive"), new ValuesItem("disabled", "disabled")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Offset resolver with no list, default or dependencies, like bottom above.
    /// </summary>
    internal sealed class TableRowClassThemeStyleleftResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Unlike most resolvers here, margin names dependencies: its four side properties. Each side
    /// resolver below reports none of its own, so the dependency runs from the aggregate to the
    /// sides only.
    /// </summary>
    internal sealed class TableRowClassThemeStylemarginResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// Lists the sides in the order top, left, bottom, right. The same array instance is
        /// returned on every GetDependencies call.
        /// </summary>
        private static string[] m_dependencies = new string[] {"margin_top", "margin_left", "margin_bottom", "margin_right"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }

    /// <summary>
    /// The four margin-side resolvers that follow differ only in their names. Each returns null
    /// from GetDependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStylemargin_bottomResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylemargin_leftResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylemargin_rightResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylemargin_topResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyleoverflowResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Five entries. scroll also appears in background_attachment, but each resolver has its
        /// own array, so the two lists are independent.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("scroll", "scroll"), new ValuesItem("auto", "auto")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Names the padding side properties as dependencies, in the same way margin names its sides.
    /// Each side resolver below reports no dependencies of its own.
    /// </summary>
    internal sealed class TableRowClassThemeStylepaddingResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        private static string[] m_dependencies = new string[] {"padding", "padding_top", "padding_left", "padding_right", "padding_bottom"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }

    /// <summary>
    /// The four padding-side resolvers that follow differ only in their names, and none of them
    /// declares a default, a list or dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStylepadding_bottomResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylepadding_leftResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylepadding_rightResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylepadding_topResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylepositionResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Six entries with inherit last. fixed appears here as well as in background_attachment,
        /// and each list is kept separately.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("static", "static"), new ValuesItem("relative", "relative"), new ValuesItem("absolute", "absolute"), new ValuesItem("fixed", "fixed"), new ValuesItem("inherit", "inherit")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Offset resolver identical in shape to left and bottom.
    /// </summary>
    internal sealed class TableRowClassThemeStylerightResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Offset resolver identical in shape to left, right and bottom.
    /// </summary>
    internal sealed class TableRowClassThemeStyletopResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// No value list and no default, so this property gets only what the base class supplies.
    /// </summary>
    internal sealed class TableRowClassThemeStylez_indexResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylevisibilityResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Five entries with inherit straight after the empty choice, the same placement it has in
        /// box_sizing.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inherit", "inherit"), new ValuesItem("visible", "visible"), new ValuesItem("hidden", "hidden"), new ValuesItem("collapse", "collapse")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyledisplayResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// The longest list in the file, with 22 entries counting the empty one. GetValues returns
        /// all of them in this order, whatever the property bag holds.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("block", "block"), new ValuesItem("inline", "inline"), new ValuesItem("flex", "flex"), new ValuesItem("grid", "grid"), new ValuesItem("list-item", "list-item"), new ValuesItem("inherit", "inherit"), new ValuesItem("inline-block", "inline-block"), new ValuesItem("inline-flex", "inline-flex"), new ValuesItem("inline-grid", "inline-grid"), new ValuesItem("inline-table", "inline-table"), new ValuesItem("table-caption", "table-caption"), new ValuesItem("table-cell", "table-cell"), new ValuesItem("table-column", "table-column"), new ValuesItem("table-row", "table-row"), new ValuesItem("table-row-group", "table-row-group"), new ValuesItem("table-column-group", "table-column-group"), new ValuesItem("table-footer-group", "table-footer-group"), new ValuesItem("table-header-group", "table-header-group"), new ValuesItem("run-in", "run-in"), new ValuesItem("table", "table"), new ValuesItem("none", "none")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Plain resolver with no list, default or dependencies. It contrasts with the two list_style
    /// resolvers that follow, which both supply keyword lists.
    /// </summary>
    internal sealed class TableRowClassThemeStylelist_style_imageResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylelist_style_positionResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Three entries: the empty choice plus inside and outside.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("inside", "inside"), new ValuesItem("outside", "outside")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylelist_style_typeResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Nine entries counting the empty one, running from none through the disc, circle and
        /// square markers to the numbering styles and ending at lower-alpha.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("none", "none"), new ValuesItem("disc", "disc"), new ValuesItem("circle", "circle"), new ValuesItem("square", "square"), new ValuesItem("decimal", "decimal"), new ValuesItem("lower-roman", "lower-roman"), new ValuesItem("upper-roman", "upper-roman"), new ValuesItem("lower-alpha", "lower-alpha")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStylewhite_spaceResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Four entries: the empty choice plus normal, pre and nowrap.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("normal", "normal"), new ValuesItem("pre", "pre"), new ValuesItem("nowrap", "nowrap")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    internal sealed class TableRowClassThemeStyle_moz_box_sizingResolver : TableRowClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Four entries with content-box first and padding-box last. padding-box does not appear in
        /// the box_sizing list above.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("", ""), new ValuesItem("content-box", "content-box"), new ValuesItem("border-box", "border-box"), new ValuesItem("padding-box", "padding-box")};
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        public String GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Adds a visibility rule instead of a value list: the property is shown only when
    /// grid_background_color_style in the bag's context compares equal to 1.
    /// </summary>
    internal sealed class TableRowClassThemeStylegrid_background_colorResolver : TableRowClassThemeStyleResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        /// <summary>
        /// Any nonzero result from TypedCompareFromContext hides the property. The rule reads only
        /// grid_background_color_style, never this property's own value, and GetDependencies below
        /// still returns null.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "grid_background_color_style", 1) != 0)
            {
                return false;
            }
            return true;
        }
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Plain resolver with no list, default or dependencies, like background_color.
    /// </summary>
    internal sealed class TableRowClassThemeStylebackground_imageResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// The last resolver in the file, again relying only on the base class and reporting no
    /// dependencies.
    /// </summary>
    internal sealed class TableRowClassThemeStylecolorResolver : TableRowClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
}
