/*
 * Restores one property of a named data store to its default as an MSBuild task and saves the
 * model. Execute finds the store through SetDataStoreProperty.GetDataStore, rejects the Dbms
 * property with an error, and passes any other name to the inherited ResetPropertyValue. Output is
 * subscribed before the work and unsubscribed in finally, whatever the outcome.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
    public class ResetDataStoreProperty : ResetPropertyTask
    {
        public string DataStore { get; set; } = "Default";



        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (this.KB != null)
                {
                    if (SetDataStoreProperty.GetDataStore(this.KB, this.DataStore, out KBModel model, out Jalnora.Elderen.Common.Entities.GxDataStore gxDataStore, out PropertiesObject dsPropObj))
                    {
                        // Dbms is matched ignoring case and cannot be reset; the task reports an
                        // error and then returns false at the end.
                        if (System.StringComparer.InvariantCultureIgnoreCase.Equals(this.Name, SetDataStoreProperty.DBMS_PROPERTY))
                        {
                            CommonServices.Output.AddErrorLine(Messages.FormatPropertyCantBeReset(this.Name));
                        }
                        else
                        {
                            if (ResetPropertyValue(dsPropObj,  this.GetFormatPropertyStatusMessage(null), this.Name))
                            {
                                // The model is saved only after a successful reset, so a failed
                                // reset persists nothing.
                                model.Save();

                                return true;
                            }
                        }
                    }
                }
                else
                {
                    // With no KB the task succeeds without writing any message.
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
            return Messages.FormatGTM0023_DataStorePropertyReset(this.DataStore);
        }
    }
}
