/*
 * Supplies the default theme class for selected and unselected tab pages. When the page sits in a
 * "LayoutTab" whose "class" is set, the matching page class reference is read from the element's
 * theme. Otherwise the TabPageSelected or TabPageUnselected theme class is used. The two concrete
 * subclasses only set IsSelectClass, which picks the theme property and the fallback class name.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public abstract class TabPageClassResolvers : IResolver, IDefaultResolver
	{
        private const string TAB_PAGE_SELECTED = "TabPageSelected";
        private const string TAB_PAGE_UNSELECTED = "TabPageUnselected";

        protected abstract bool IsSelectClass{get;}

        /// <summary>
        /// Only used when the element's parent has type tabElementType and a value in
        /// tabClassPropName. It returns pageClassPropName from the first theme style that has a
        /// non-null Entity, so later styles are never consulted. It returns null in every other
        /// case.
        /// </summary>
        public static object GetDefaultFromTheme(IPropertyBag properties, string tabElementType, string tabClassPropName, string pageClassPropName)
        {
            PatternInstanceElement element = PatternResolverHelper.GetElement(properties);
            if (element.Parent != null && element.Parent.Type == tabElementType)
            {
                PatternThemeClassReference tabClass = element.Parent.Attributes.GetPropertyValue<PatternThemeClassReference>(tabClassPropName);
                if (tabClass != null)
                {
                    Theme theme = ThemeClassWWTypeEditor.GetThemeDSForElement(element) as Theme;
                    if (theme != null)
                    {
                        foreach (ThemeStyle ts in theme.ThemeStyles.GetAllStyles())
                        {
                            if (ts.Entity != null)
                            {
                                return ts.GetPropertyValue<PatternThemeClassReference>(pageClassPropName);
                            }
                        }
                    }
                }
            }
            return null;
        }

		#region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            string pageClassName = IsSelectClass ? "ThemeSelectedTabPageClassReference" : "ThemeUnselectedTabPageClassReference";
            value = GetDefaultFromTheme(properties, "LayoutTab", "class", pageClassName);
            if (value != null)
                return true;

            PatternInstanceElement element = PatternResolverHelper.GetElement(properties);

            // Fallback when the theme gives nothing: the named class is looked up in the element's
            // instance model, and the result is false if that class does not exist.
            if (element != null)
            {
                ThemeClass themeClass = IsSelectClass ? ThemeClass.Get(element.InstancePart.Model, TAB_PAGE_SELECTED) : ThemeClass.Get(element.InstancePart.Model, TAB_PAGE_UNSELECTED);
                if (themeClass != null)
                    value = new PatternThemeClassReference(themeClass);
                else
                    value = null;
            }

            return value != null;
        }

		/// <summary>
		/// Lists "class", the same property name that GetDefaultValue passes as tabClassPropName
		/// for the theme lookup.
		/// </summary>
		public string[] GetDependencies ()
		{
			return new string[] { "class" };
		}
		#endregion
	}

    
    public class SelectedClassResolvers : TabPageClassResolvers
    {
        protected override bool IsSelectClass
        {
            get { return true; }
        }
    }

    public class UnselectedClassResolvers : TabPageClassResolvers
    {
        protected override bool IsSelectClass
        {
            get { return false; }
        }
    }
}
