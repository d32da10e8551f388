/*
 * On each set or reset of the data source, tells the model's data-stores part about the change. It
 * then refreshes the environment-dependent DBMS properties and forces the cloud settings to be
 * validated again.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
    public class DataSourceAfterSetHandler : IAfterSetValueHandler
    {
        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            SetPropertyPart(properties, e);
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            SetPropertyPart(properties, e);
        }

        static private void SetPropertyPart(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // The bag is cast straight to PropertyManager. Owners that are not a KBModel are
            // skipped, so only model-level properties trigger the updates.
            KBModel model = ((PropertyManager)properties).Owner as KBModel;
            if (model != null)
            {
                model.Parts.Get<DataStoresPart>().DataSourceChanged();
                CloudHelper.UpdateDBMSPropertiesEnvironmentDependant(model);
                CloudHelper.ForceCloudSettingsValidation(model);
            }
        }

        #endregion
    }
}
