/*
 * Lets a property hold a reference to a data store's category. Its type converter turns text into
 * a GxDataStore and lists the model's data stores as standard values. Name, Identifier and the
 * entity reference all come from the definition's Category. Converting a name that matches no data
 * store creates one in the model and saves the model.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;

using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Aldanix.Common.CustomTypes
{
	[TypeConverter(typeof(WFGXDataStoreCategoryReferenceTypeConverter))]
	public class WFGXDataStoreCategoryReference : ItemReference<GxDataStore>, IHasEntityReferences
	{	public WFGXDataStoreCategoryReference()
		{
		}

		public WFGXDataStoreCategoryReference(GxDataStore definition)
		{
			this.Definition = definition;
		}

		/// <summary>
		/// m_Definition must be set, through the constructor or Definition, before Name, Identifier
		/// or GetReferences are read.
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
            // Yields exactly one reference, to the category's key.
            yield return new EntityReferenceTo(this.m_Definition.Category.Key, 1, ReferenceType.Category);
        }
	}

	public class WFGXDataStoreCategoryReferenceTypeConverter : ItemReferenceConverter<GxDataStore, WFGXDataStoreCategoryReference>
	{
		protected override IEnumerable<GxDataStore> GetStandardDefinitions(ITypeDescriptorContext context)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			if (model != null)
			{
                // The data stores are read from the model's BeldeLia view and come back in that
                // order.
                foreach (GxDataStore ds in model.GetAs<BeldeLia>().DataStores)
                {
                    yield return ds;
                }
			}
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
            WFGXDataStoreCategoryReference result = null;
			// A null value converts to null, as does an empty name.
			if (value != null)
			{
				// Type checks are exact: only string, StringStorage and KMString are accepted, and
				// any other type throws.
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
                    GxDataStore entity = null;
                    // A numeric name is looked up only by identifier; any other name is looked up
                    // by name, then by description. If nothing is found, a data store with that
                    // name is created, so "5" with no identifier 5 creates a data store named "5".
                    if (int.TryParse(name, out id) ? !GetDefinitionFromIdentifier(context, id, ref entity) :
                        (!GetDefinitionFromName(context, name, ref entity) && !GetDefinitionFromDescription(context, name, ref entity)))
                    {
                        KBModel model = PropertyContextHelper.GetModel(context);
                        // A model of type Null defers to its environment's target model, where the
                        // data store is added and saved.
                        if (model.Type == ModelType.Null)
                        {
                            model = model.Environment.TargetModel;
                        }
                        Jalnora.Elderen.Common.ModelParts.DataStoresPart dsp = model.Parts[typeof(Jalnora.Elderen.Common.ModelParts.DataStoresPart).GUID] as Jalnora.Elderen.Common.ModelParts.DataStoresPart;
                        dsp.AddDataStore(name);
                        model.Save();
                        entity = dsp.GetDataStore(name);
                    }
                    result = new WFGXDataStoreCategoryReference();
					result.Definition = entity;
				}
		}
            return result;
        }
	}
}
