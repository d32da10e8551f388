/*
 * Two selectors of generator definitions, each with its own converter. The two converters differ
 * only in the argument they pass to GetGenerators when building the list of standard choices.
 * Resolving an id, a name or a description is identical in both, so either type accepts any
 * definition the manager can find, whether or not it appears in that type's list.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.CustomTypes
{
    /// <summary>
    /// Its list of choices comes from GetGenerators(false).
    /// </summary>
    [TypeConverter(typeof(GeneratorCustomTypeConverter))]
    public class GeneratorCustomType : ModelSelector<GeneratorDefinition>
    { }

    /// <summary>
    /// Its list of choices comes from GetGenerators(true).
    /// </summary>
    [TypeConverter(typeof(GeneratorCustomAllTypeConverter))]
    public class GeneratorCustomAllType : ModelSelector<GeneratorDefinition>
    { }

    public class GeneratorCustomTypeConverter : ModelSelectorConverter<GeneratorDefinition, GeneratorCustomType>
    {
        protected override IEnumerable<GeneratorDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            // The false argument is the only difference from GeneratorCustomAllTypeConverter.
            return ModelDefinitionsManager.GetGenerators(false);
        }

        protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref GeneratorDefinition definition)
        {
            // Success depends only on the manager returning a definition for the id; the list
            // filter above is not applied.
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetGeneratorDefinition(identifier);
            if (genDefinition != null)
            {
                definition = genDefinition as GeneratorDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref GeneratorDefinition definition)
        {
            // Name lookup uses the same manager method as the identifier case, not the standard
            // list.
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetGeneratorFromName(name);
            if (genDefinition != null)
            {
                definition = genDefinition as GeneratorDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref GeneratorDefinition definition)
        {
            // Description text is resolved as a name.
            return GetDefinitionFromName(context, description, ref definition);
        }
    }

    public class GeneratorCustomAllTypeConverter : ModelSelectorConverter<GeneratorDefinition, GeneratorCustomAllType>
    {
        protected override IEnumerable<GeneratorDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            // The true argument is the only difference from GeneratorCustomTypeConverter.
            return ModelDefinitionsManager.GetGenerators(true);
        }

        protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref GeneratorDefinition definition)
        {
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetGeneratorDefinition(identifier);
            if (genDefinition != null)
            {
                definition = genDefinition as GeneratorDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref GeneratorDefinition definition)
        {
            ModelSelectorDefinition genDefinition = ModelDefinitionsManager.GetGeneratorFromName(name);
            if (genDefinition != null)
            {
                definition = genDefinition as GeneratorDefinition;
                return true;
            }

            return false;
        }

        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref GeneratorDefinition definition)
        {
            // As in the other converter, description text is resolved as a name.
            return GetDefinitionFromName(context, description, ref definition);
        }
    }
}
