/*
 * Writes one property of a named data store from a string and saves the model. The file also holds
 * the lookup that the Get, Reset and Has data store tasks share. Execute finds the store with
 * GetDataStore. The Dbms property takes its own path, which maps a DBMS name to its definition,
 * while other names go through the inherited SetPropertyValueFromString. The model is saved only
 * on success, and output subscription is closed in finally.
 */
using Jalnora.Architecture.Common;
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
    public class SetDataStoreProperty : SetPropertyTask
    {
        /// <summary>
        /// Marks the default data store category; Execute compares DataStore to it with ==, so the
        /// match is exact and case-sensitive.
        /// </summary>
        internal const string DEFAULT_CATEGORY = "Default";
        /// <summary>
        /// Property name that the data store tasks handle themselves instead of going through the
        /// properties object.
        /// </summary>
        internal const string DBMS_PROPERTY = "Dbms";

        public string DataStore { get; set; } = "Default";

        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (this.KB != null)
                {
                    if (GetDataStore(this.KB, this.DataStore, out KBModel model, out GxDataStore gxDataStore, out PropertiesObject dsPropObj))
                    {
                        if (StringComparer.InvariantCultureIgnoreCase.Equals(this.Name, DBMS_PROPERTY))
                        {
                            // Value is treated as a DBMS name, not an identifier; a null result
                            // means no definition has that name.
                            DataStoreDefinition dbmsDefinition = ModelDefinitionsManager.GetDataStoreFromName(this.Value);
                            if (dbmsDefinition == null)
                            {
                                //Dbms with friendly name not found, stop task
                                CommonServices.Output.AddErrorLine(Messages.FormatGTM0021_DbmsNotFound(this.Value));
                            }
                            else
                            {
                                // This comparison is case-sensitive. DataStore set to default
                                // still resolves through GetDataStore but takes the else branch
                                // and sets the store's Dbms directly. Only the exact value Default
                                // rewrites the model-level DataSource property.
                                if (this.DataStore == DEFAULT_CATEGORY)
                                {
                                    DbmsCustomType dbmsCustomType = new DbmsCustomType();
                                    dbmsCustomType.Definition = dbmsDefinition;
                                    model["DataSource"] = dbmsCustomType;
								}
                                else
                                {
                                    gxDataStore.Dbms = dbmsDefinition.Identifier;
                                }

                                model.Save();

                                return true;
                            }
                        }
                        else
                        {
                            if (SetPropertyValueFromString(dsPropObj, this.GetFormatPropertyStatusMessage(null), this.Name, this.Value))
                            {
                                model.Save();

                                return true;
                            }
                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex);
            }
            finally
            {
                OutputUnsubscribe();
            }

            return false;
        }

        protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
        {
            return SetDataStoreProperty.GetDataStore(this.KB, this.DataStore, out model, out Jalnora.Elderen.Common.Entities.GxDataStore gxDataStore, out obj);
        }

        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.FormatGTM0024_DataStorePropertySet(this.DataStore);
        }


        /// <returns>True if the data store was found</returns>
        internal static bool GetDataStore(KnowledgeBase kb, string name, out KBModel model, out GxDataStore dataStore, out PropertiesObject dsProperties)
        {
			// The target model is assigned before any check, so callers receive it even when the
			// lookup fails.
			model = kb.DesignModel.Environment.TargetModel;
			dataStore = null;
			dsProperties = null;


			// An invalid model returns false with no error message, because nothing below runs.
			if (model.IsValid)
            {
                BeldeLia beldelia = model.GetAs<BeldeLia>();

                // Names are compared after lowercasing and trimming both sides, so ' default '
                // matches a category named Default; when several stores match, the first one wins.
                dataStore = beldelia.DataStores.Where(x => x.Category.Name.ToLower().Trim() == name.ToLower().Trim()).FirstOrDefault();

				dsProperties = dataStore != null ? PropertiesObject.GetFrom(dataStore) : null;

                // A missing store and a store with no properties object both log the same
                // not-found error.
                if (dsProperties == null)
                {
                    CommonServices.Output.AddErrorLine(Messages.FormatGTM0020_DataStoreNotFound(name));
                }
            }

            return dsProperties != null;
        }
    }
}
