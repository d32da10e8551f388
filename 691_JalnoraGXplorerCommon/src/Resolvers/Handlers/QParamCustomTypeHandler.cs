/*
 * Whenever the handled property is set or reset, clears the parameter's value collection, date
 * value, Decimals, Length, Signed and plain value properties, so values entered under the earlier
 * setting do not carry over.
 */
using Jalnora.Common.Properties;

namespace Jalnora.GXplorer.Common.Resolvers.Handlers
{
    internal class QParamCustomTypeHandler : IAfterSetValueHandler
    {
        private void ParamTypeChanged(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            properties.ResetProperty("QueryParameterValueCollection");
            properties.ResetProperty("QueryParameteValueDate");
            properties.ResetProperty("Decimals");
            properties.ResetProperty("Length");
            properties.ResetProperty("Signed");
            properties.ResetProperty("QueryParameterValue");
        }

        #region IAfterSetValueHandler Members

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ParamTypeChanged(properties, e);
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ParamTypeChanged(properties, e);
        }
        #endregion
    }
}
