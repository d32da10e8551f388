/*
 * Reads one property of a named data store into PropertyValue as an MSBuild task. Execute finds
 * the store through SetDataStoreProperty.GetDataStore. It answers the Dbms property from the
 * store's Description and passes any other name to the inherited GetPropertyValueToString, along
 * with a status message that names the store. Output subscription opens first and is closed in the
 * finally block whatever happens.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
    public class GetDataStoreProperty : GetPropertyTask
    {
        /// <summary>
        /// GetDataStore matches this against data store category names, ignoring case and
        /// surrounding spaces; left unset it selects the store whose category is Default.
        /// </summary>
        public string DataStore { get; set; } = "Default";



        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (this.KB != null)
                {
                    if (SetDataStoreProperty.GetDataStore(this.KB, this.DataStore, out KBModel model, out GxDataStore gxDataStore, out PropertiesObject dsPropObj))
                    {
                        // Dbms is compared ignoring case, so dbms or DBMS also take this branch
                        // and never read the properties object.
                        if (StringComparer.InvariantCultureIgnoreCase.Equals(this.Name, SetDataStoreProperty.DBMS_PROPERTY))
                        {
							this.PropertyValue = gxDataStore.Description;
							return true;
                        }

                        if (GetPropertyValueToString(dsPropObj, this.GetFormatPropertyStatusMessage(null), this.Name, out string sPropValue))
                        {
                            this.PropertyValue = sPropValue;
                            return true;
                        }
                    }
                }
                else
                {
                    // A missing KB only warns and still reports success, while a store that is not
                    // found or a failed read falls through to false.
                    CommonServices.Output.AddWarningLine(Messages.GTM0001_MissingKB);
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
            // The incoming model is not read; GetDataStore overwrites the parameter with the KB's
            // target model.
            return SetDataStoreProperty.GetDataStore(this.KB, this.DataStore, out model, out Jalnora.Elderen.Common.Entities.GxDataStore gxDataStore, out obj);
        }

        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.FormatGTM0022_DataStorePropertyGet(this.DataStore);
        }
    }
}
