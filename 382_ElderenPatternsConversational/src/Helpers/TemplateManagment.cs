/*
 * Turns the DefaultTemplateLayout of the theme referenced by a KB object's Theme property into a
 * template number: 2 for "FioriTemplate", 1 for "CarmineTemplate", 0 otherwise.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.Patterns.Conversational.Helpers
{
    public static class TemplateManagment
    {
        public static int CalculateTemplate(KBObject trn)
        {
            KBModel model = trn.Model;
            KBObjectReference themeReference = trn.GetPropertyValue<KBObjectReference>("Theme");

            
            if (themeReference != null)
            {
                // 0 is also returned when there is no theme reference or when the reference does
                // not resolve to a Theme.
                Theme theme = themeReference.GetKBObject(model) as Theme;

                if (theme != null)
                {
                    switch (theme.GetPropertyValue<string>("DefaultTemplateLayout"))
                    {
                        case "FioriTemplate":
                            return 2;
                        case "CarmineTemplate":
                            return 1;
                        default:
                            return 0;
                    }
                }
                
                return 0;
            }

            return 0;
        }
    }
}
