/*
 * Maps dashboard pattern elements and attributes to theme base class names, and finds the theme
 * used to style them. GetThemeClassBaseClasses passes the element and attribute to GetBaseClass,
 * which chooses a name from the element type and, for the dashboard itself, from the attribute.
 * GetStyleObject ignores both arguments and calls GetThemeDS on the instance's model. GetThemeDS
 * reads the model's WorkWithDevices pattern settings and walks the configured platforms. It
 * prefers the theme of a platform with OS "All" and Size "All", falls back to the first platform
 * that has any theme, and returns null when there is none.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.Dashboard.Custom
{

    /// <summary>
    /// DashboardReferenceHelper
    /// </summary>
    public class DashboardReferenceHelper : PatternReferenceHelper
    {
        #region public override IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
        /// <summary>
        /// Always yields exactly one value, and that value is null when GetBaseClass does not
        /// handle the element type.
        /// </summary>
        public override IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
        {
            yield return GetBaseClass(element, attribute);
        }
        #endregion
        #region private static class BaseClass
        /// <summary>
        /// Base class names that GetBaseClass returns; callers compare against these exact strings.
        /// </summary>
        private static class BaseClass
        {
            public const string Menu = "Menu";
            public const string MenuItem = "MenuItem";
	        public const string ApplicationBars = "ApplicationBars";
        }
        #endregion
        #region internal static string GetBaseClass(PatternInstanceElement element, SpecificationAttribute attribute)
        /// <summary>
        /// Examples: a Dashboard element with the applicationBarsClass attribute gives
        /// "ApplicationBars", a Dashboard element with any other attribute gives "Menu", and an
        /// Action or Link gives "MenuItem".
        /// </summary>
        internal static string GetBaseClass(PatternInstanceElement element, SpecificationAttribute attribute)
        {

            switch (element.Type)
            {
                case InstanceElements.Dashboard:
                {

	                // Only the application bars class attribute is treated differently; Class and
	                // every other dashboard attribute fall through to Menu.
	                if (attribute.Name == InstanceAttributes.Dashboard.ApplicationBarsClass)
		                return BaseClass.ApplicationBars;

                    return BaseClass.Menu;
                }
                case InstanceElements.Action:
                case InstanceElements.Link:
                {
                    return BaseClass.MenuItem;
                }
            }
            // Notifications, Items, BaseItem and unknown types end here, so callers must accept
            // null.
            return null;
        }
        #endregion
        #region Override GetStyleObject
        /// <summary>
        /// Retrieves the style from the WorkwithDevices pattern settings
        /// </summary>
        /// <param name="element">The pattern's instance element</param>
        /// <param name="attribute">The specification's attribute</param>
        /// <returns>A Theme KBObject if the property exists in the WorkwithDevices pattern settings; otherwise, <see langword="null"/></returns>
        public override KBObject GetStyleObject(PatternInstanceElement element, SpecificationAttribute attribute)
        {
            // The theme depends only on the model, so every element of every instance in one model
            // gets the same theme.
            return GetThemeDS(element.Instance.Model);
        }
        #endregion
        #region internal static KBObject GetThemeDS(KBModel model)
        internal static KBObject GetThemeDS(KBModel model)
        {
            const string PLATFORM_THEME = "Theme";
            const string PLATFORM_OS = "OS";
            const string PLATFORM_OS_ALL = "All";
            const string PLATFORM_SIZE = "Size";
            const string PLATFORM_SIZE_ALL = "All";

            KBObject themeDS = null;
            PatternDefinition contentWithDevicesDefinition = PatternEngine.GetPatternDefinition(ObjClass.WorkWithDevices);
			PatternSettings contentWithDevicesInstance = PatternSettings.Get(model, contentWithDevicesDefinition);
            PatternBasePart contentWithDevicesPart = contentWithDevicesInstance.PatternPart;
            // If the settings have no Platforms node, the method skips the search and returns
            // null.
            PatternInstanceElement platformsElement = contentWithDevicesPart.SelectSingleElement("/Config/Platforms");
            if (platformsElement != null)
            {
                KBObject themeObjectFirst = null;
                foreach (PatternInstanceElement platformElement in platformsElement.Children)
                {
                    // Platforms without a theme are skipped, so they can neither match All/All nor
                    // become the fallback.
                    KBObject themeObject = platformElement.Attributes.GetPropertyValue<KBObject>(PLATFORM_THEME);
                    if (themeObject != null)
                    {
                        string os = platformElement.Attributes.GetPropertyValue<string>(PLATFORM_OS);
                        string size = platformElement.Attributes.GetPropertyValue<string>(PLATFORM_SIZE);
                        // Equals is called on the constant, so a null OS or Size simply fails to
                        // match. Example: [Android/Small with theme A, All/All with theme B] gives
                        // B, while [Android/Small with A, iOS/All with C] gives A.
                        if (PLATFORM_OS_ALL.Equals(os) && PLATFORM_SIZE_ALL.Equals(size))
                        {   // Assumes that the instance is configured with all devices/os
                            // The theme will be the one instance with os = 'All', size = 'All'.
                            // If not configured with all devices/os the theme will be the first one configured.
                            themeDS = themeObject;
                            break;
                        }
                        // Only the first themed platform in child order is kept as the fallback.
                        if (themeObjectFirst == null)
                        {
                            themeObjectFirst = themeObject;
                        }
                    }
                }
                // Reached only when the loop found no All/All platform.
                if (themeDS == null)
                {
                    themeDS = themeObjectFirst;
                }
            }
            return themeDS;
        }
        #endregion
		
    }
}
