/*
 * Finds where a class theme style inherits a property from. If any ancestor style sets the
 * property, the direct parent style is returned. Otherwise the chain of parent themes
 * (idParentTheme) is searched for a same-named style that sets it, and if none does, the direct
 * parent is returned. Theme chains are walked with a list of visited theme Guids, so a cycle ends
 * the walk. GetExternalParentForResponsiveStyles walks the same chain looking for a same-named
 * style that has responsive styles.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;


namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeStyleParentResolver : IParentResolver
	{
        public static readonly ThemeStyleParentResolver Instance = new ThemeStyleParentResolver();

		public ThemeStyleParentResolver()
		{
		}

		public object GetParent(IPropertyBag properties, string propNameFor)
		{
			PropertyManager manager = properties as PropertyManager;
            if (manager != null)
            {
                // Only GxClassThemeStyle owners get a parent; other bags return null.
                if (!(manager.Owner is GxClassThemeStyle))
                    return null;

                // Undefined properties and those flagged NoParent never inherit; the rest inherit
                // only when flagged SendToCss or ForceParent.
                var prop = manager.GetPropertyDefinition(propNameFor);
                if (prop == null || prop.HasFlag("NoParent"))
                    return null;

                if (!prop.HasFlag("SendToCss") && !prop.HasFlag("ForceParent"))
                    return null;

                ThemeStyle style = manager.Owner as ThemeStyle;

                // If any ancestor sets the property, the direct parent is returned, not the
                // ancestor that actually sets it.
                for (ThemeStyle parentStyle = style; parentStyle.Parent != null; parentStyle = parentStyle.Parent)
                {
                    if (parentStyle.Parent.IsPropertySet(propNameFor))
                    {
                        return style.Parent;
                    }
                }

                if (style.Parent != null && style.Parent.IsPropertySet(propNameFor))
                {
                    return style.Parent;
                }

                // The walk starts at the theme that contains the style and moves to its parent
                // themes.
                KBObject part = style.Part.KBObject;
                KBObjectReference themeParent;

                List<Guid> themesVisited = new List<Guid>();

                do
                {
                    themeParent = part.GetPropertyValue("idParentTheme") as KBObjectReference;
                    if (themeParent != null)
                    {
                        Theme theme = themeParent.GetKBObject(style.Part.KBObject.Model) as Theme;
                        // Meeting a theme already visited means the chain loops; the walk stops
                        // and falls back to the direct parent, which may be null.
                        if (themesVisited.Contains(theme.Guid))
                            return style.Parent;
                        themesVisited.Add(theme.Guid);
                        // Matching is by style name, and the first theme up the chain whose style
                        // sets the property wins.
                        ThemeStyle parentStyle = theme.ThemeStyles.GetStyle(style.Name);

                        if (parentStyle != null && parentStyle.IsPropertySet(propNameFor))
                            return parentStyle;

                        part = theme;
                    }
                }
                while (themeParent != null);

                // No parent theme sets the property, so the direct parent is returned, possibly
                // null.
                return style.Parent;
            }

            return null;
		}


        /// <summary>
        /// Returns the first same-named style with at least one responsive style in the
        /// parent-theme chain, starting above the style's own theme. It returns null when the chain
        /// ends or loops.
        /// </summary>
        public static ThemeStyle GetExternalParentForResponsiveStyles(ThemeStyle style)
        {
            Jalnora.Architecture.Common.Objects.KBObject part = style.Part.KBObject;
            Jalnora.Architecture.Common.Objects.KBObjectReference themeParent;

            List<Guid> themesVisited = new List<Guid>();

            do
            {
                themeParent = part.GetPropertyValue("idParentTheme") as Jalnora.Architecture.Common.Objects.KBObjectReference;
                if (themeParent != null)
                {
                    Theme theme = themeParent.GetKBObject(part.Model) as Theme;
                    if (themesVisited.Contains(theme.Guid))
                        return null;
                    themesVisited.Add(theme.Guid);
                    ThemeStyle parentStyle = theme.ThemeStyles.GetStyle(style.Name);
                    if (parentStyle != null && parentStyle.ResponsiveStyles.Count > 0)
                        return parentStyle;
                    part = theme;
                }
            }
            while (themeParent != null);


            return null;
        }
    }
}
