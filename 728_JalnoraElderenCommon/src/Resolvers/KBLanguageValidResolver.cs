/*
 * Accepts a value only if it is a LanguageReference whose key id still resolves to a language in
 * the bag's model.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class KBLanguageValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // A null bag skips the model lookup, so validation then fails.
            KBModel model = propertyBag == null ? null : PropertyContextHelper.GetModel(propertyBag);
            LanguageReference languageReference = value as LanguageReference;
            return languageReference != null && model != null &&
                   Jalnora.Elderen.Common.Objects.Language.Get(model, languageReference.ObjKey.Id) != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
