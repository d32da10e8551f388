/*
 * Reference to a generator that exposes the generator's category as its name, identifier and
 * entity reference. The converter offers the generators of the model behind the property context.
 */
using Jalnora.Elderen.Common.Entities;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(GeneratorCategoryReferenceTypeConverter))]
    public class GeneratorCategoryReference :
        ItemReference<GxGenerator>,
        IHasEntityReferences
    {
        /// <summary>
        /// Name and Identifier come from the generator's category, not from the generator itself.
        /// </summary>
        public override string Name
        {
            get { return m_Definition.Category.Name; }
        }

        public override int Identifier
        {
            get { return m_Definition.Category.Id; }
        }

        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            // Reports a single hard strong use reference to the category's key.
            yield return new EntityReferenceTo(m_Definition.Category.Key, (int)ReferenceType.Use, Jalnora.Udm.Framework.References.ReferenceType.HardStrong);
        }
    }

    public class GeneratorCategoryReferenceTypeConverter : ItemReferenceConverter<GxGenerator, GeneratorCategoryReference>
    {
        protected override IEnumerable<GxGenerator> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            KBModel model = PropertyContextHelper.GetModel(context);
            // When editing inside a target environment model, the generator list is taken from
            // that environment's target model instead.
            if (model.Type == ModelType.TargetEnvironment)
            {
                model = model.Environment.TargetModel;
            }

            return model.GetAs<BeldeLia>().Generators;
        }
    }
}
