/*
 * Supplies the resolvers for the properties of a theme style, one sealed class per property, all
 * deriving from a shared base that hands out a single lazily created ResourceManager. Resolvers
 * with a fixed choice list keep a static ValuesItem table and convert between names and values by
 * passing that same table to the inherited GetValue and GetName helpers. Four resolvers supply
 * fixed defaults, one validates its value, and five list other property names through
 * GetDependencies, while the rest return null from it. Every table and dependency array is static,
 * built once per class and returned as the same instance on every call, so callers share it and
 * must not modify it.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Common base for every resolver in this file. It adds only the resource-manager lookup; the
    /// Compare, TypedCompare, GetValue and GetName helpers that the subclasses call are inherited
    /// through ResolverBase.
    /// </summary>
    internal class ActionGroupItemClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        public ActionGroupItemClassThemeStyleResourceResolverBase()
            : base()
        {
        }

        /// <summary>
        /// The field is static and declared on this base type, so there is one field for all
        /// subclasses, not one per resolver class. Whichever resolver first calls
        /// GetResourceManager creates the instance that every other resolver then gets back.
        /// </summary>
        private static ResourceManager	m_ResourceManager;
        public ResourceManager GetResourceManager()
        {
            // Created on the first call and reused after that. The assembly comes from the runtime
            // type, and every class in this file lives in the same assembly, so all of them read
            // the same "Jalnora.Elderen.Resolvers.Resources" set.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            return m_ResourceManager;
        }
    }

    /// <summary>
    /// Resolver for the style name. It is the only resolver here that implements IValidResolver,
    /// and it lists one dependency.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleThemeStyleNameResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValidResolver
    {
        /// <summary>
        /// A one-element array that GetDependencies returns directly. Every instance shares it, so
        /// writing into it would change the dependencies reported by all of them.
        /// </summary>
        private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };

        /// <summary>
        /// Rejects a value in two ordered steps: first when the base Compare finds it equal to
        /// null, then when TypedCompare finds it equal to the empty string. For example, null stops
        /// at the first test and returns false, "" passes that test and fails the second, and a
        /// value that matches neither reaches the final true. Keeping the null test first means
        /// TypedCompare only sees values that Compare did not match to null.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (Compare(propertyBag, value, null) == 0)
                return false;

            if (TypedCompare(propertyBag, value, "") == 0)
                return false;

            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// Has no validation, default or value list; all it adds to the base is a dependency on
    /// ThemeStyleName.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleThemeStyleDescriptionResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Single entry naming ThemeStyleName. The same sharing rule as the other static dependency
        /// arrays applies, so it must not be modified.
        /// </summary>
        private static string[] m_dependencies = new string[] { "ThemeStyleName" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// Supplies a fixed boolean default of true and declares no dependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleThemeStyleCanRenameResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        /// <summary>
        /// Ignores the property bag. The out value is always the boxed true and the method always
        /// returns true, so the default never varies with other properties.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Supplies the empty string as its default rather than null, so a consumer that takes this
    /// default still receives a string.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleResponsiveRuleIdResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        /// <summary>
        /// As with the other default resolvers, the value is set unconditionally and the method
        /// returns true whatever the bag holds.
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
    /// <summary>
    /// Supplies a boxed false as its default. It has the same shape as the CanRename resolver but
    /// the opposite value.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleThemeStyleExternalClassResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IDefaultResolver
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
    /// Adds nothing beyond GetDependencies returning null: it has no values table, no default and
    /// no validation.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleThemeActionGroupItemHoveredClassReferenceResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Fixed-choice resolver with three entries: the empty entry first, then scroll and fixed. It
    /// reports no dependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebackground_attachmentResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        /// <summary>
        /// Each ValuesItem pairs identical text as name and value, so converting a listed entry in
        /// either direction yields the same string; for example, the name "fixed" maps to the value
        /// "fixed". The leading empty pair makes the empty string one of the offered choices.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("scroll"	 , "scroll" ),
            new ValuesItem("fixed"	 , "fixed" )
        };
        /// <summary>
        /// Returns the static table itself, whatever the property bag holds. Callers see the
        /// choices in array order, with the empty entry first.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Passes the same table that GetValues exposes to the inherited GetValue, so the names
        /// accepted here and the list offered to callers stay in step.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// The reverse lookup through the inherited GetName over the same table. Because names and
        /// values are identical here, a listed value comes back as the same text.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// Reports false, as every values resolver in this file does.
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
    /// The background colour, image and position resolvers have no choice table; each only returns
    /// null dependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebackground_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylebackground_imageResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylebackground_positionResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Five entries: the empty one, then repeat, repeat-x, repeat-y and no-repeat. Conversions go
    /// through the inherited helpers exactly as for the attachment resolver above.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebackground_repeatResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("repeat"	 , "repeat" ),
            new ValuesItem("repeat-x"	 , "repeat-x" ),
            new ValuesItem("repeat-y"	 , "repeat-y" ),
            new ValuesItem("no-repeat"	 , "no-repeat" )
        };
        /// <summary>
        /// Same static table on every call, independent of the property bag.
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
    /// Default is the empty string rather than a number, with the same unconditional true return as
    /// the other default resolvers.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleopacityResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IDefaultResolver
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
    /// This and the other per-side border resolvers below carry no table or default, and return
    /// null from GetDependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleborder_bottomResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Unlike the single-side colour resolvers that follow, which return null, this one lists five
    /// property names.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleborder_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// The list starts with border_color itself and then gives the four side colours in the
        /// order top, right, bottom, left: five entries in all.
        /// </summary>
        private static string[] m_dependencies = new string[] { "border_color", 
            "border_top_color",
            "border_right_color",
            "border_bottom_color",
            "border_left_color"};

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// Each per-side colour resolver declares no dependencies of its own; only the combined
    /// border_color resolver above names them.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleborder_bottom_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_left_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_right_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_top_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_leftResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_rightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// The largest table in the file: ten entries, the empty one followed by nine keywords from
    /// none to outset, in the order the choice list shows them.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleborder_styleResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("none"	 , "none" ),
            new ValuesItem("dotted"	 , "dotted" ),
            new ValuesItem("dashed"	 , "dashed" ),
            new ValuesItem("solid"	 , "solid" ),
            new ValuesItem("double"	 , "double" ),
            new ValuesItem("groove"	 , "groove" ),
            new ValuesItem("ridge"	 , "ridge" ),
            new ValuesItem("inset"	 , "inset" ),
            new ValuesItem("outset"	 , "outset" )
        };
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Name lookup over the ten-entry table via the inherited GetValue; for example, "groove"
        /// maps to the value "groove".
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
    /// The top, width and radius resolvers from here on have no table or dependencies. The four
    /// corner radius resolvers do not point back to border_radius, and border_radius does not list
    /// them.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleborder_topResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_widthResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_radiusResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_top_left_radiusResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_top_right_radiusResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_bottom_right_radiusResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleborder_bottom_left_radiusResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Position offset with no table; it returns null from GetDependencies like the left, right and
    /// top resolvers further down.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebottomResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Four entries: empty, inherit, border-box and content-box. Like every table here, the empty
    /// entry comes first.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebox_sizingResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("inherit"	 , "inherit" ),
            new ValuesItem("border-box"	 , "border-box" ),
            new ValuesItem("content-box"	 , "content-box" )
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
    /// The shadow resolvers from here to boxshadow_color have no table, default or dependency. None
    /// of them is listed by box_shadow, which itself returns null.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylebox_shadowResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleh_boxshadowResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylev_boxshadowResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleboxblurResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleboxspreadResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyleboxshadow_colorResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// The shortest table in the file, with two entries, so the choice list offers just the empty
    /// value or inset.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleboxshadow_insetResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("inset"	 , "inset" )
        };
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// With only two entries, a name outside "" and "inset" has no matching row; what comes
        /// back then depends on the inherited GetValue.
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
    /// Five entries: empty, none, left, right and both.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleclearResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("none"	 , "none" ),
            new ValuesItem("left"	 , "left" ),
            new ValuesItem("right"	 , "right" ),
            new ValuesItem("both"	 , "both" )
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
    /// Four entries, the same as the clear table without both. The two arrays are separate statics,
    /// so changing one does not affect the other.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylefloatResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("none"	 , "none" ),
            new ValuesItem("left"	 , "left" ),
            new ValuesItem("right"	 , "right" )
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
    /// Five entries: empty, auto, active, inactive and disabled, with names and values identical as
    /// elsewhere.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleime_modeResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("auto"	 , "auto" ),
            new ValuesItem("active"	 , "active" ),
            new ValuesItem("inactive"	 , "inactive" ),
            new ValuesItem("disabled"	 , "disabled" )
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
    /// Position offset with no table, default or dependency.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleleftResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Combined margin resolver. Unlike border_color and padding, it lists only the four sides and
    /// not its own name.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylemarginResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Four entries in the order top, left, bottom, right, which differs from the top, right,
        /// bottom, left order used for the border colours.
        /// </summary>
        private static string[] m_dependencies = new string[] { "margin_top", 
            "margin_left",
            "margin_bottom",
            "margin_right"};

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// Each per-side margin resolver returns null; only the combined margin resolver above names
    /// the sides.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylemargin_bottomResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemargin_leftResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemargin_rightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemargin_topResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Five entries: empty, visible, hidden, scroll and auto.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleoverflowResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("visible"	 , "visible" ),
            new ValuesItem("hidden"	 , "hidden" ),
            new ValuesItem("scroll"	 , "scroll" ),
            new ValuesItem("auto"	 , "auto" )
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
    /// Combined padding resolver. Like border_color, it includes its own name among its
    /// dependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylepaddingResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        /// <summary>
        /// Five entries: padding itself first, then top, left, right, bottom. The side order
        /// matches neither the margin list nor the border colour list.
        /// </summary>
        private static string[] m_dependencies = new string[] { "padding",
            "padding_top", 
            "padding_left",
            "padding_right",
            "padding_bottom"};

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    /// <summary>
    /// The per-side padding resolvers mirror the margin ones: no dependencies of their own.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylepadding_bottomResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylepadding_leftResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylepadding_rightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylepadding_topResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Six entries: empty, static, relative, absolute, fixed and inherit. Selection stays
    /// single-valued because non-exclusive values are reported as unsupported.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylepositionResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("static"	 , "static" ),
            new ValuesItem("relative"	 , "relative" ),
            new ValuesItem("absolute"	 , "absolute" ),
            new ValuesItem("fixed"	 , "fixed" ),
            new ValuesItem("inherit"	 , "inherit" )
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
    /// The right, top and z_index resolvers carry no table or default and return null from
    /// GetDependencies.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylerightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStyletopResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylez_indexResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Five entries: empty, inherit, visible, hidden and collapse.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylevisibilityResolver : ActionGroupItemClassThemeStyleResourceResolverBase, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] { 
            new ValuesItem(""	 , "" ),
            new ValuesItem("inherit"	 , "inherit" ),
            new ValuesItem("visible"	 , "visible" ),
            new ValuesItem("hidden"	 , "hidden" ),
            new ValuesItem("collapse"	 , "collapse" )
        };
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Looks up the name in this resolver's own five-entry table. Tables are per class, so
        /// "hidden" resolves here and in the overflow resolver independently.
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
    /// The size resolvers from here to the end of the file (height and width with their min and max
    /// forms) add nothing to the base except GetDependencies returning null.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStyleheightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemax_heightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemin_heightResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylewidthResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    internal sealed class ActionGroupItemClassThemeStylemax_widthResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// The last resolver in the file. Like the other size resolvers, it has no table, default or
    /// dependency.
    /// </summary>
    internal sealed class ActionGroupItemClassThemeStylemin_widthResolver : ActionGroupItemClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
