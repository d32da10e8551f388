/*
 * Lets a property pick a language definition. The list it offers depends on the UserInterface
 * property of the same edited instance. The base ModelSelectorConverter calls these overrides to
 * fill the list of choices and to turn a stored id or typed text back into a definition.
 */
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.ModelParts;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(GeneratedLanguageConverter))]
    public class GeneratedLanguage : ModelSelector<LanguageDefinition>
    {
    }

    public class GeneratedLanguageConverter : ModelSelectorConverter<LanguageDefinition, GeneratedLanguage>
    {
        protected override IEnumerable<LanguageDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            // If the instance has no UserInterface value of type UserInterfaceType, the list of
            // standard choices is empty.
            var userInterface = PropertyAccessor.GetValue(context.Instance, "UserInterface") as UserInterfaceType;
            if (userInterface == null)
                yield break;

            foreach (var language in ModelDefinitionsManager.GetLanguagesFor(userInterface.Definition))
            {
                // Deprecated languages are hidden from the list. The identifier and name lookups
                // below do not filter them, so a stored deprecated language still resolves.
                if (!language.Deprecated)
                    yield return language;
            }
        }

        protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref LanguageDefinition definition)
        {
            // The lookup is global by id and does not depend on the edited instance's user
            // interface.
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetLanguageDefinition(identifier);
            if (genDefinition != null)
            {
                definition = genDefinition as LanguageDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref LanguageDefinition definition)
        {
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetLanguageFromName(name);
            if (genDefinition != null)
            {
                definition = genDefinition as LanguageDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref LanguageDefinition definition)
        {
            // Descriptions are matched by the name lookup, so typed description text must equal a
            // language name to resolve.
            return GetDefinitionFromName(context, description, ref definition);
        }
    }
}
