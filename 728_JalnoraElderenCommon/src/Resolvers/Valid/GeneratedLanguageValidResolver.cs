/*
 * Accepts a GeneratedLanguage value only when the bag's UserInterface property is set and
 * ModelDefinitionsManager has a generator for that interface's definition paired with the
 * language's definition. Any other value type, or a missing UserInterface, fails.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class GeneratedLanguageValidResolver : IValidResolver
    {
        #region IValidResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (!(value is GeneratedLanguage))
                return false;

            UserInterfaceType userInterface = propertyBag.GetPropertyValue<UserInterfaceType>("UserInterface");
            if (userInterface == null)
                return false;

            return ModelDefinitionsManager.ExistGenerator( userInterface.Definition, ((GeneratedLanguage)value).Definition);
        }

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
        #endregion

        readonly string[] m_Dependencies = new string[] { "UserInterface" };
    }
}
