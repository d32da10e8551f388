/*
 * Finds the theme style a control inherits from. It reads the control's Class list and loads the
 * Theme referenced by the owning object's Theme property. It then returns the first style whose
 * entity key equals one of the classes' keys; null if nothing matches.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlThemeParentResolver : IParentResolver
	{
        private static ControlThemeParentResolver m_Instance = new ControlThemeParentResolver();

		private ControlThemeParentResolver()
		{
		}

        public static ControlThemeParentResolver Instance { get { return m_Instance; } }

		public object GetParent(IPropertyBag properties, string propNameFor)
		{
			// The Class property itself has no parent.
			if(propNameFor != "Class")
			{
                ThemeClassReferenceList classes = properties.GetPropertyValue("Class") as ThemeClassReferenceList;
				if(classes != null)
				{
					KBObject owner = ResolverHelper.GetObject(properties);
					KBObjectReference refTheme = ((PropertiesObject)owner).GetPropertyValue<KBObjectReference>("Theme");

					if(refTheme != null)
					{
						Theme theme = refTheme.GetKBObject(owner.Model) as Theme;
						if(theme != null)
						{                            
                            // Classes form the outer loop, so the earliest class in the list that
                            // has a matching style wins, not the earliest style.
                            foreach (ThemeClass themeClass in classes.GetThemeClasses(owner.Model))
							{                                
                                foreach (Jalnora.Elderen.Common.Objects.Themes.ThemeStyle style in theme.ThemeStyles.GetAllStyles())
								{
                                    if(style.Entity != null && object.Equals(style.Entity.Key, themeClass.Key))
										return style;
								}
							}
						}
					}
				}
			}

			return null;
		}
	}
}
