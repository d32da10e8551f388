/*
 * Exposes a data store's category as a property value and resolves typed text back to a data
 * store. DataStoreCategoryReference reads its Name and Identifier from the category of the
 * GxDataStore it wraps, and reports that category as its single composed entity reference. Its
 * converter offers the data stores of the current model, or of the environment's target model when
 * the current model is of the Empty type. When the text matches no existing store, the converter
 * creates one and saves the model, so a conversion can change the knowledge base.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.CustomTypes
{ 
	[TypeConverter(typeof(DataStoreCategoryReferenceTypeConverter))]
	public class DataStoreCategoryReference : ItemReference<GxDataStore>, IHasEntityReferences
	{	
        /// <summary>
        /// Requires a definition with a category: Name, Identifier and GetReferences all read
        /// m_Definition.Category.
        /// </summary>
        public override string Name
		{
			get 
			{  
				return m_Definition.Category.Name; 
			}
		}

		public override int Identifier
		{
			get
			{
				return m_Definition.Category.Id;
			}
		}

		public System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.References.EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
		{
			yield return new Jalnora.Udm.Framework.References.EntityReferenceTo(m_Definition.Category.Key, 1, Jalnora.Udm.Framework.References.ReferenceType.Composed);
		}
	}
    
    public class DataStoreCategoryReferenceTypeConverter : ItemReferenceConverter<GxDataStore, DataStoreCategoryReference>
    {

        protected override IEnumerable<GxDataStore> GetStandardDefinitions(ITypeDescriptorContext context)
        {

            KBModel model = PropertyContextHelper.GetModel(context);
            if (model.Type == Udm.Framework.ModelType.Empty)
            {
                model = model.Environment.TargetModel;
            }
            return model.GetAs<BeldeLia>().DataStores;
        }
        
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            DataStoreCategoryReference result = null;
            if (value != null)
            {
                // Only string, StringStorage and KMString are accepted; any other value type
                // raises GxException. A null value or an empty name yields a null reference.
                Type valueType = value.GetType();
                string itemName;
                if (valueType == typeof(string))
                    itemName = (string)value;
                else if (valueType == typeof(StringStorage))
                    itemName = ((StringStorage)value).Data;
                else if (valueType == typeof(KMString))
                    itemName = ((KMString)value).Data;
                else
                {
                    throw new GxException(Messages.FormatMECanNotConvertValueForType(valueType));
                }

                if (!string.IsNullOrEmpty(itemName))
                {
                    int identifier;
                    GxDataStore item = null;
                    // Numeric text is first treated as a definition identifier. If none matches, a
                    // category with that id in the current model supplies its name, and that name
                    // then reaches the creation step below. With no such category, the model's
                    // default DataStore is used. For "5", with no definition 5 but a category 5
                    // named "Sales", a store called "Sales" is added.
                    if (Int32.TryParse(itemName, out identifier))
                    {
                        if (!GetDefinitionFromIdentifier(context, identifier, ref item))
                        {
                            KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);
                            var categ =  Jalnora.Elderen.Common.Objects.DataStoreCategory.GetCategory(model, identifier);
                            if (categ != null)
                            {
                                itemName = categ.Name;
                            }
                            else
                            {
                                if (model.Type == Udm.Framework.ModelType.Empty)
                                {
                                    model = model.Environment.TargetModel;
                                }
                                item = model.GetAs<BeldeLia>().DataStore;
                            }
                        }
                    }
                    else
                    {
                        // Non-numeric text is matched by name first, then by description.
                        if (!GetDefinitionFromName(context, itemName, ref item))
                            GetDefinitionFromDescription(context, itemName, ref item);
                    }

                    if (item == null)
                    {
                        KBModel model = Jalnora.Architecture.Common.Helpers.PropertyContextHelper.GetModel(context);
                        if (model.Type == Udm.Framework.ModelType.Empty)
                        {
                            model = model.Environment.TargetModel;
                        }
                        // Still unresolved: a new data store with the given name is added through
                        // DataStoresPart and the model is saved right away, so the returned
                        // reference points at a saved store.
                        item = (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).AddDataStore(itemName, 0);
                        model.Save();
                    }

                    result = new DataStoreCategoryReference();
                    result.Definition = item;
                }

            }
            return result;
        }
    }
}
