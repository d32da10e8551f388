/*
 * Lets a property hold a reference to a generator's category. Its type converter parses text into
 * a GxGenerator and offers as standard values only generators that some supported platform can
 * work with. GetSupportedEnvironments is also used by the default and valid resolvers, so all
 * three agree on which environments count. Converting an unknown name adds a generator to the
 * model and saves it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;

using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Elderen.Common.Entities;

using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Aldanix.Common.Services;
using GeneratorCompatibilityType = Jalnora.Aldanix.Common.Services.CompatibilityType;

namespace Jalnora.Aldanix.Common.CustomTypes
{
	[TypeConverter(typeof(WFGXEnvironmentCategoryReferenceTypeConverter))]
    public class WFGXEnvironmentCategoryReference : ItemReference<GxGenerator>, IHasEntityReferences
	{	public WFGXEnvironmentCategoryReference()
		{
		}

		public WFGXEnvironmentCategoryReference(GxGenerator definition)
		{
			this.Definition = definition;
		}

		/// <summary>
		/// m_Definition must be set first; both Name and Identifier come from the definition's
		/// Category.
		/// </summary>
		public override string Name
		{
			get { return this.m_Definition.Category.Name; }
		}

		public override int Identifier
		{
			get { return this.m_Definition.Category.Id; }
		}

        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            // One reference, to the category's key.
            yield return new EntityReferenceTo(this.m_Definition.Category.Key, 1, ReferenceType.Category);
        }
	}

	public class WFGXEnvironmentCategoryReferenceTypeConverter : ItemReferenceConverter<GxGenerator, WFGXEnvironmentCategoryReference>
	{
		protected override IEnumerable<GxGenerator> GetStandardDefinitions(ITypeDescriptorContext context)
		{
            return GetSupportedEnvironments(PropertyContextHelper.GetModel(context));
        }
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
            WFGXEnvironmentCategoryReference result = null;
			// Null input or an empty name yields null.
			if (value != null)
			{
				Type type = value.GetType();
                string name;
				if (type == typeof(string))
				{
                    name = (string)value;
                }
				else if (type == typeof(StringStorage))
				{
                    name = ((StringStorage)value).Data;
                }
                else if (type == typeof(KMString))
                {
                    name = ((StringStorage)((KMString)value)).Data;
                }
				else
				{
					throw new GxException(Messages.FormatMECanNotConvertValueForType(type));
				}

				if (!string.IsNullOrEmpty(name))
				{			
                    int id;
                    GxGenerator entity = null;
                    // Numeric names are looked up only by identifier; others by name, then by
                    // description. A miss adds a generator with that name and the GeneratorType
                    // value shown, saves the model and reads the new generator back. For example,
                    // "3" with no identifier 3 creates a generator named "3".
                    if (int.TryParse(name, out id) ? !GetDefinitionFromIdentifier(context, id, ref entity) :
                        (!GetDefinitionFromName(context, name, ref entity) && !GetDefinitionFromDescription(context, name, ref entity)))
                    {
                        KBModel model = PropertyContextHelper.GetModel(context);
                        // A model of type Null is replaced by its environment's target model
                        // before the generators part is changed.
                        if (model.Type == ModelType.Null)
                        {
                            model = model.Environment.TargetModel;
                        }
                        Jalnora.Elderen.Common.ModelParts.GeneratorsPart dsp = model.Parts.Get<Jalnora.Elderen.Common.ModelParts.GeneratorsPart>();
                        dsp.AddGenerator(name, GeneratorType.Genexus);
                        model.Save();
                        entity = dsp.GetGenerator(name);
                    }
                    result = new WFGXEnvironmentCategoryReference();
					result.Definition = entity;
				}
            }
            return result;
        }

        internal static IEnumerable<GxGenerator> GetSupportedEnvironments(KBModel model)
        {
            List<GxGenerator> result = new List<GxGenerator>();
            BeldeLia beldeLia = model.GetAs<BeldeLia>();

            IAldanixPlatformsService platformsService = null;

            // If the platforms service cannot be obtained, the exception is swallowed, the service
            // stays null and the returned list is empty.
            try {
                platformsService = AldanixBLServices.Platforms;
            } catch {
                //don't support yet if this happens
            }

            if (platformsService != null)
            {
                foreach (GxGenerator gen in beldeLia.Generators)
                {
                    foreach (PlatformDescriptor platformDescriptor in platformsService.SupportedPlatformsDescriptors)
                    {
                        // A generator is kept if any supported platform reports a compatibility
                        // other than Unknown. The break adds it once, and the list follows the
                        // order of BeldeLia.Generators.
                        if (platformDescriptor.GetCompatibilityType(gen).Type != GeneratorCompatibilityType.Unknown)
                        {
                            result.Add(gen);
                            break;
                        }
                    }
                }
            }
            return result;
        }
	}
}
