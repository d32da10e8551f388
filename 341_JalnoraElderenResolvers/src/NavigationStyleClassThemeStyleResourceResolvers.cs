/*
 * Resolvers for the properties of a navigation style theme class, one sealed class per property,
 * all sharing a base that lazily creates a single static ResourceManager. The ThemeNavStyleMode
 * resolver defines a fixed choice of three ids (slide, static, custom), and most other resolvers
 * read that property from the IPropertyBag through TypedCompare to choose their default value,
 * visibility and applicability. Directional size properties apply unless the mode is custom,
 * collapsed sizes apply only in slide mode, and content and columns class properties apply only in
 * custom mode. Each resolver's GetDependencies array names exactly the property its checks read,
 * or is null when it reads none.
 */
using System;
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Common base for every resolver in this file; it adds only the shared resource lookup on top
    /// of ResolverBase.
    /// </summary>
    internal class NavigationStyleClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static in a non-generic base, so a single instance serves every derived resolver rather
        /// than one per class.
        /// </summary>
        static ResourceManager m_ResourceManager;
        public ResourceManager GetResourceManager()
        {
            // Created on first call and reused afterwards; later calls return the stored instance
            // without touching the assembly again.
            if (m_ResourceManager == null)
            { m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly); }
            return m_ResourceManager;
        }
    }

    /// <summary>
    /// Validates the theme style name: a value is rejected when it is null or an empty string, and
    /// accepted otherwise.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeStyleNameResolver : NavigationStyleClassThemeStyleResourceResolverBase, IValidResolver
    {
        /// <summary>
        /// Names ThemeStyleCanRename as the single property this resolver depends on, although
        /// IsValid itself reads only the passed value.
        /// </summary>
        static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // A result of 0 from Compare against null means the value is null, so a missing name
            // is invalid.
            if (this.Compare(propertyBag, value, null) == 0)
                return false;
            // The typed comparison against String.Empty catches an empty name; for example ""
            // returns false here while "Main" passes both checks and returns true.
            if (this.TypedCompare(propertyBag, value, String.Empty) == 0)
                return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Supplies no value logic of its own, only the dependency on ThemeStyleName and the inherited
    /// resource manager.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeStyleDescriptionResolver : NavigationStyleClassThemeStyleResourceResolverBase
    {
        static string[] m_dependencies = new string[] { "ThemeStyleName" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Defaults the rename flag to true; the default does not depend on any other property, so
    /// there are no dependencies.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeStyleCanRenameResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Boxed as a bool, so callers reading this property get a bool object rather than a
            // string.
            value = true;
            return true;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
    /// <summary>
    /// Defaults the responsive rule id to an empty string, independent of all other properties.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleResponsiveRuleIdResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver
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
    /// Defaults the external class flag to false, with no dependencies.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeStyleExternalClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver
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
    /// Defines the navigation mode choice that most other resolvers in this file branch on; the ids
    /// listed here must match the literal strings those resolvers compare against.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleModeResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default id must be one of the ids in m_values; Static is the mode under which
            // the directional size defaults return true.
            value = "idNavStyleModeStatic";
            return true;
        }
        /// <summary>
        /// Each entry pairs the id string stored in the property with a second string; the order
        /// here is the order GetValues yields.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("idNavStyleModeSlide", "Slide"),
            new ValuesItem("idNavStyleModeStatic", "Static"),
            new ValuesItem("idNavStyleModeCustom", "Custom")
        };
        /// <summary>
        /// Returns the same static array for every bag, so the choice list never varies with other
        /// properties.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Looks the name up in m_values through the base helper, mapping a name back to its id.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        /// <summary>
        /// The reverse of GetValueFromName, mapping an id back to its name through the same table.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        /// <summary>
        /// False means the property holds exactly one of the three ids at a time, not a
        /// combination.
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
    /// Top target height: shown and applied in slide and static modes, hidden in custom mode, with
    /// a default that depends on the mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleTopTargetHeightResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        /// <summary>
        /// Lists ThemeNavStyleMode because every method below reads it, so a change of mode changes
        /// this property's default, visibility and applicability.
        /// </summary>
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Only static mode yields a true result; for example static gives "15vh" and true,
            // while slide gives "30vh" and false.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeStatic") == 0)
            {
                value = "15vh";
                return true;
            }
            else
            {
                // The value is set even when the method returns false, so an out value always
                // exists; custom mode also lands here.
                value = "30vh";
                return false;
            }
        }
        /// <summary>
        /// Hidden only in custom mode; slide and static both fall through to true.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return false;
            return true;
        }
        /// <summary>
        /// The same test as IsVisible written the other way round, so visibility and applicability
        /// always agree for this property.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Right target width follows the same pattern as the top height, with pixel and viewport width
    /// units instead.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleRightTargetWidthResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Static mode gives "400px" and true; slide and custom give "40vw" and false.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeStatic") == 0)
            {
                value = "400px";
                return true;
            }
            else
            {
                value = "40vw";
                return false;
            }
        }
        /// <summary>
        /// Hidden only when the mode is custom.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applies in every mode except custom, matching IsVisible.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Bottom target height follows the same mode pattern as the top height with a smaller static
    /// value.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleBottomTargetHeightResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Static mode gives "10vh" and true; any other mode gives "30vh" and false, the same
            // fallback as the top height.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeStatic") == 0)
            {
                value = "10vh";
                return true;
            }
            else
            {
                value = "30vh";
                return false;
            }
        }
        /// <summary>
        /// Hidden only in custom mode.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applicable whenever the mode is not custom.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Left target width mirrors the right target width, with identical values in both branches.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleLeftTargetWidthResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Static gives "400px" and true, otherwise "40vw" and false, the same as the right
            // side.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeStatic") == 0)
            {
                value = "400px";
                return true;
            }
            else
            {
                value = "40vw";
                return false;
            }
        }
        /// <summary>
        /// Hidden only in custom mode.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applicable in slide and static modes only.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed top height: a fixed default that only matters in slide mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleTopTargetHeightCollapsedResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Unlike the expanded sizes this default ignores the mode and always returns true,
            // even though visibility depends on it.
            value = "10vw";
            return true;
        }
        /// <summary>
        /// Visible only when the mode equals slide; static and custom both return false.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") != 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applicable under exactly the same condition as IsVisible, so the two never disagree.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed right width, shown and applied only in slide mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleRightTargetWidthCollapsedResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Always "20vw" with true, whatever the mode.
            value = "20vw";
            return true;
        }
        /// <summary>
        /// Any mode other than slide hides this property.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") != 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applies only in slide mode.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed bottom height, shown and applied only in slide mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleBottomTargetHeightCollapsedResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Always "10vh" with true; this equals the static-mode value of the expanded bottom
            // height.
            value = "10vh";
            return true;
        }
        /// <summary>
        /// Hidden unless the mode is slide.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") != 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applicable only for slide, matching IsVisible.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed left width, mirroring the collapsed right width.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleLeftTargetWidthCollapsedResolver : NavigationStyleClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Always "20vw" with true, the same as the right side.
            value = "20vw";
            return true;
        }
        /// <summary>
        /// Hidden unless the mode is slide.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") != 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applies only in slide mode.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeSlide") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Top target class has no default, validity or visibility rules and reads no other property,
    /// so its dependency list is null.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleTopTargetClassResolver : NavigationStyleClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Right target class, with the same shape as the top one: no rules and null dependencies.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleRightTargetClassResolver : NavigationStyleClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Bottom target class, also without rules or dependencies.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleBottomTargetClassResolver : NavigationStyleClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Left target class, also without rules or dependencies.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleLeftTargetClassResolver : NavigationStyleClassThemeStyleResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    /// <summary>
    /// Columns container class is the reverse of the directional sizes: it exists only in custom
    /// mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleColumnsContainerClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Any mode other than custom hides this property; for example slide and static both
            // return false.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        /// <summary>
        /// Applicable only in custom mode, matching IsVisible.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Content target class, shown and applied only in custom mode.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Visible only when the mode equals custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Content target class used alongside the top position; custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenTopClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applicable under the same condition as IsVisible.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Content target class used alongside the right position; custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenRightClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Content target class used alongside the bottom position; custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenBottomClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Content target class used alongside the left position; custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenLeftClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed-top variant of the content target class; unlike the collapsed sizes it belongs to
    /// custom mode, not slide.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenTopCollapsedClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed-right variant of the content target class, custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenRightCollapsedClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed-bottom variant of the content target class, custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenBottomCollapsedClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    /// <summary>
    /// Collapsed-left variant of the content target class, custom mode only.
    /// </summary>
    internal sealed class NavigationStyleClassThemeStyleThemeNavStyleContentTargetWhenLeftCollapsedClassResolver : NavigationStyleClassThemeStyleResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ThemeNavStyleMode" };
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden unless the mode is custom.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") != 0)
                return false;
            return true;
        }
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only in custom mode.
            if (this.TypedCompare(propertyBag, "ThemeNavStyleMode", "idNavStyleModeCustom") == 0)
                return true;
            return false;
        }
        /// <summary>
        /// Depends on ThemeNavStyleMode like every custom-only class resolver in this file.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
