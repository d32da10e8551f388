/*
 * Defaults a language reference to the model's English language object. When English is absent it
 * uses the first language the model enumerates, and it fails when the model has no languages.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class KBLanguageDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            // Bags that are not a PropertyManager produce null and false without any model lookup.
            if (!(properties is PropertyManager))
                return false;

            KBModel currentKbModel = PropertyContextHelper.GetModel(properties);
            if (currentKbModel != null)
            {
                // Looks the language up by the name "English".
                KBObject english = Jalnora.Elderen.Common.Objects.Language.Get(currentKbModel, "English");
                if (english != null)
                {
                    value = new LanguageReference(english.Key, english.Name);
                    return true;
                }
                else
                {
                    // return the first language on the repository
                    foreach (KBObject language in currentKbModel.GetObjects<Jalnora.Elderen.Common.Objects.Language>())
                    {
                        // The loop returns on its first iteration, so enumeration order decides
                        // which language is used; an empty model falls through to false.
                        value = new LanguageReference(language.Key, language.Name);
                        return true;
                    }
                }
            }
            // Also reached when no model resolves from the bag.
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
