/*
 * Supplies per-property behaviour for a theme-style class: each sealed resolver covers one
 * property and answers some of default value, validity, visibility, applicability, the list of
 * allowed values and the names of other properties it depends on. Every resolver derives from a
 * common base that hands out one lazily created ResourceManager, held in a static field shared by
 * all of them. Resolvers read current state only through the IPropertyBag passed in, using
 * inherited helpers such as Compare, TypedCompare, GetValue and GetName. They keep no per-instance
 * state: their dependency and value tables are static arrays returned as they are. A resolver
 * whose answer reads another property lists that property in GetDependencies, as the
 * animation-duration and name resolvers do.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Common base for every theme-style resolver below; it adds only resource lookup on top of
    /// ResolverBase, so each subclass inherits GetResourceManager unchanged.
    /// </summary>
    class AttributeSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        #region IResourceManagerResolver Members

        /// <summary>
        /// Static, so one instance is shared by every subclass rather than one per resolver type;
        /// it stays null until the first GetResourceManager call.
        /// </summary>
        private static ResourceManager m_ResourceManager = null;
        public ResourceManager GetResourceManager()
        {
            // Created on first use from the base name "Jalnora.Elderen.Resolvers.Resources" and
            // the assembly of the calling object's runtime type; every subclass in this file lives
            // in the same assembly, so whichever calls first yields the same manager.
            if (m_ResourceManager == null)
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);

            // Later calls return the cached manager without checking which subclass is asking.
            return m_ResourceManager;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for the style's name property; it decides whether a given value is acceptable and
    /// reports which property that decision depends on.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeStyleNameResolver : AttributeSDClassThemeStyleResourceResolverBase, IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// The validity of a name depends on the ThemeStyleCanRename property, whose own resolver
        /// below defaults it to true.
        /// </summary>
        private static String[] m_dependencies = new String[] { "ThemeStyleCanRename" };
        /// <summary>
        /// Returns false for a null or empty value and true otherwise; for example, null is
        /// rejected by the first check, "" by the second, and "Header" passes both and reaches the
        /// final return.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Compare is given the candidate value and null; a result of 0 is treated as a match,
            // so the value is rejected before any string comparison.
            if (Compare(propertyBag, value, null) == 0)
                return false;

            // TypedCompare against "" rejects an empty string; this runs only after the null check
            // above has passed.
            if (TypedCompare(propertyBag, value, "") == 0)
                return false;

            return true;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// Returns the shared static array itself, so every caller gets the same instance.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion

    }

    /// <summary>
    /// Resolver for the style description; it supplies no defaults or checks of its own, only a
    /// dependency on ThemeStyleName.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeStyleDescriptionResolver : AttributeSDClassThemeStyleResourceResolverBase
    {

        #region IResolver Members

        /// <summary>
        /// The description is recorded as depending on the name, so a change to ThemeStyleName is
        /// linked to this property.
        /// </summary>
        private static String[] m_dependencies = new String[] { "ThemeStyleName" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Resolver that supplies the default for ThemeStyleCanRename, the property named as the name
    /// resolver's dependency.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeStyleCanRenameResolver : AttributeSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Ignores the property bag; every call sets value to true and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;

            return true;
        }

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            // Returns null rather than an empty array when there are no dependencies; the other
            // dependency-free resolvers below follow the same pattern.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver that supplies a default for ResponsiveRuleId.
    /// </summary>
    sealed class AttributeSDClassThemeStyleResponsiveRuleIdResolver : AttributeSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the empty string, the same for every property bag.
            value = "";

            return true;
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
    /// Resolver that supplies a default for the theme transformation reference.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeTransformationReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is the literal text "(none)" rather than null or an empty string, so
            // code that reads this default sees a non-empty string.
            value = "(none)";

            return true;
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
    /// Resolver that supplies a default for ThemeAnimated, the property the animation-duration
    /// resolver checks.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeAnimatedResolver : AttributeSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Defaults to false, so unless a bag holds another value, the duration resolver's test
            // for true does not match.
            value = false;

            return true;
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
    /// Resolver for the animation duration; it decides whether the property applies at all, based
    /// on ThemeAnimated.
    /// </summary>
    sealed class AttributeSDClassThemeStyleAnimationDurationResolver : AttributeSDClassThemeStyleResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        /// <summary>
        /// Names the same property that IsApplicable reads, so the link between the two is
        /// declared.
        /// </summary>
        private static String[] m_dependencies = new String[] { "ThemeAnimated" };
        /// <summary>
        /// Reads one property from the bag and returns true only when it matches; every other
        /// result, including a missing or false ThemeAnimated, gives false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // TypedCompare is given the property name "ThemeAnimated" and the literal true; a
            // result of 0 means they match.
            if (TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
            {
                return true;
            }

            return false;
        }

        #endregion
        #region IResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for border style; it offers a fixed, single-choice list of values and maps between
    /// names and values through that list.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_styleResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Six entries; the first has both strings empty, and the other five repeat the same word
        /// in both positions, for example "dotted" and "dotted".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("", ""),
			new ValuesItem("none","none"),
			new ValuesItem("dotted","dotted"),
			new ValuesItem("dashed","dashed"),
			new ValuesItem("solid","solid"),
			new ValuesItem("double","double"),
        };

        /// <summary>
        /// Ignores the bag and always returns the same static array, so the list is identical for
        /// every object.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Looks the name up in m_values through the inherited GetValue helper.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// Reverse lookup through the inherited GetName helper over the same table, so both
        /// directions stay consistent with one list.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so this list is reported as not supporting non-exclusive values.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// No dependencies, so the list does not vary with any other property.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for border colour with no behaviour beyond having no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_colorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for border width; like border colour, it only reports no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_widthResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for the single border radius property; it hides the property.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        /// <summary>
        /// Returns false for every bag, so visibility never depends on other properties.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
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
    /// Resolver for the combined border radius; it ties this property to the four per-corner radius
    /// properties.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_borders_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// Five names: sd_borders_radius itself, then top-left, top-right, bottom-left and
        /// bottom-right in that order.
        /// </summary>
        private static String[] m_dependencies = new String[] { "sd_borders_radius", "sd_border_top_left_radius", "sd_border_top_right_radius", "sd_border_bottom_left_radius", "sd_border_bottom_right_radius" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Per-corner radius resolver named in sd_borders_radius's dependency list; it has no
    /// dependencies of its own.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_top_left_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Top-right corner radius resolver; same shape as the top-left one.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_top_right_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Bottom-left corner radius resolver; same shape as the other corners.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_bottom_left_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Bottom-right corner radius resolver, the last of the four corners listed by
    /// sd_borders_radius.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_border_bottom_right_radiusResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for the combined margin, linked to the four side margins.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_marginResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// Four names in the order top, left, bottom, right; unlike the border-radius and padding
        /// lists, sd_margin itself is not included.
        /// </summary>
        private static String[] m_dependencies = new String[] { "sd_margin_top", "sd_margin_left", "sd_margin_bottom", "sd_margin_right" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Side-margin resolvers like this one are listed by sd_margin but have no dependencies of
    /// their own.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_margin_bottomResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Left margin resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_margin_leftResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Right margin resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_margin_rightResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Top margin resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_margin_topResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Background colour resolver; no defaults, checks or dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylebackground_colorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Highlighted background colour resolver, with the same empty behaviour as the plain
    /// background colour.
    /// </summary>
    sealed class AttributeSDClassThemeStylehighlighted_background_colorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Background image resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylebackground_imageResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Highlighted image resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_highlighted_imageResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Text colour resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylecolorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Highlighted text colour resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylehighlighted_colorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for the combined font property.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_fontResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// The only entry is sd_font itself; the font family and size resolvers below declare no
        /// link back to it.
        /// </summary>
        private static String[] m_dependencies = new String[] { "sd_font" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Font family resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_font_familyResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Font size resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_font_sizeResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for text decoration, backed by a fixed, single-choice list.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_text_decorationResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Three entries: one with both strings empty, then "none" and "line-through", each
        /// repeated in both positions.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("", ""),
			new ValuesItem("none","none"),
			new ValuesItem("line-through","line-through"),
        };

        /// <summary>
        /// Returns the static list whatever the bag holds.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Name-to-value lookup over m_values via the inherited helper.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// Value-to-name lookup over the same table.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so the list is reported as not supporting non-exclusive values.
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
    /// Resolver for font weight, backed by a fixed, single-choice list of named weights.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_font_weightResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Ten entries: one with both strings empty, then nine where the second string adds the CSS
        /// numeric weight to the first, running from "thin" with "100 (thin)" to "black" with "900
        /// (black)" in steps of 100, for example "bold" with "700 (bold)".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("", ""),
			new ValuesItem("thin","100 (thin)"),
			new ValuesItem("extraLight","200 (extraLight)"),
			new ValuesItem("light","300 (light)"),
			new ValuesItem("normal","400 (normal)"),
			new ValuesItem("medium","500 (medium)"),
			new ValuesItem("semiBold","600 (semiBold)"),
			new ValuesItem("bold","700 (bold)"),
			new ValuesItem("extraBold","800 (extraBold)"),
			new ValuesItem("black","900 (black)"),
        };

        /// <summary>
        /// Returns the same static array for every bag.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        /// <summary>
        /// Name-to-value lookup over m_values via the inherited helper.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// Value-to-name lookup over the same ten entries.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so the list is reported as not supporting non-exclusive values.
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
    /// Resolver for font style, backed by a fixed, single-choice list.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_font_styleResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Three entries: one with both strings empty, then "normal" and "italic", each repeated in
        /// both positions.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("", ""),
			new ValuesItem("normal","normal"),
			new ValuesItem("italic","italic"),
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

        #endregion

        #region INonExclusiveValuesResolver Members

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
    /// Resolver for font category, backed by a fixed, single-choice list.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_font_categoryResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Seven entries; after the one with both strings empty, each pairs a lower-case first
        /// string with a capitalised second, for example "caption1" with "Caption1".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("", ""),
			new ValuesItem("headline","Headline"),
			new ValuesItem("subheadline","Subheadline"),
			new ValuesItem("body","Body"),
			new ValuesItem("footnote","Footnote"),
			new ValuesItem("caption1","Caption1"),
			new ValuesItem("caption2","Caption2"),
        };

        /// <summary>
        /// Returns the same static array for every bag.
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

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so the list is reported as not supporting non-exclusive values.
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
    /// Custom CSS properties resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylecustomCssPropertiesResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Invite message colour resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleinvitemessage_colorResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Label class reference resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleThemeLabelClassReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Label width resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDThemeLabelWidthResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver for horizontal label alignment; each choice also carries an extra string property.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDThemeLabelHorizontalAlignmentResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Unlike the earlier lists, there is no entry with empty strings and the first choice is
        /// "Default"; each entry also gets a dictionary mapping "FlagDesignSystemName" to the
        /// lower-case form, for example "Center" to "center".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("Default","Default", new Dictionary<string, string> { { "FlagDesignSystemName", "default" } }),
			new ValuesItem("Left","Left", new Dictionary<string, string> { { "FlagDesignSystemName", "left" } }),
			new ValuesItem("Center","Center", new Dictionary<string, string> { { "FlagDesignSystemName", "center" } }),
			new ValuesItem("Right","Right", new Dictionary<string, string> { { "FlagDesignSystemName", "right" } }),
			new ValuesItem("Justify","Justify", new Dictionary<string, string> { { "FlagDesignSystemName", "justify" } }),
        };

        /// <summary>
        /// Returns the same five-entry array for every bag.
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

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so the list is reported as not supporting non-exclusive values.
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
    /// Resolver for vertical label alignment, built the same way as the horizontal one.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDThemeLabelVerticalAlignmentResolver : AttributeSDClassThemeStyleResourceResolverBase, IValuesResolver
    {
        #region IValuesResolver Members

        /// <summary>
        /// Four entries, Default, Top, Middle and Bottom, each with a "FlagDesignSystemName"
        /// dictionary holding its lower-case form, for example "Middle" to "middle".
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("Default","Default", new Dictionary<string, string> { { "FlagDesignSystemName", "default" } }),
			new ValuesItem("Top","Top", new Dictionary<string, string> { { "FlagDesignSystemName", "top" } }),
			new ValuesItem("Middle","Middle", new Dictionary<string, string> { { "FlagDesignSystemName", "middle" } }),
			new ValuesItem("Bottom","Bottom", new Dictionary<string, string> { { "FlagDesignSystemName", "bottom" } }),
        };

        /// <summary>
        /// Returns the same static array for every bag.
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

        #endregion

        #region INonExclusiveValuesResolver Members

        /// <summary>
        /// Returns false, so the list is reported as not supporting non-exclusive values.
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
    /// Resolver for the combined padding, linked to the four side paddings.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_paddingResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// Five names: sd_padding itself, then top, left, right and bottom, an order that differs
        /// from the margin list.
        /// </summary>
        private static String[] m_dependencies = new String[] { "sd_padding", "sd_padding_top", "sd_padding_left", "sd_padding_right", "sd_padding_bottom" };

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Side-padding resolvers like this one are listed by sd_padding but have no dependencies of
    /// their own.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_padding_bottomResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Left padding resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_padding_leftResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Right padding resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_padding_rightResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Top padding resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_padding_topResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Elevation resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleelevationResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Resolver that supplies a default for whether the edit-text line is shown.
    /// </summary>
    sealed class AttributeSDClassThemeStylesd_show_edit_text_lineResolver : AttributeSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        #region IDefaultResolver Members

        /// <summary>
        /// Ignores the bag; every call sets value to true and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;

            return true;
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
    /// Start-dragging class reference resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDStartDraggingClassReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Accept-drag class reference resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDAccetpDragClassReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// No-accept-drag class reference resolver; no dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDNoAccetpDragClassReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Drag-over class reference resolver, the last of the drag-related class references; no
    /// dependencies.
    /// </summary>
    sealed class AttributeSDClassThemeStyleSDDragOverClassReferenceResolver : AttributeSDClassThemeStyleResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
