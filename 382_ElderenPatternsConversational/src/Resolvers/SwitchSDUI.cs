/*
 * Handles a boolean property change: when the property is set to true, it calls
 * ModulesManager.ImportSDResources for the model of the instance that owns the changed element.
 * Setting it to false, or resetting it, does nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class SwitchSDUI : IAfterSetValueHandler, IResolver
    {
        #region Private Attributes 
        Guid m_FeedbackDialogGuid;
        #endregion

        #region IAfterSetValueHandler Members

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
        } 
        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager propertyManager = properties as PropertyManager;
            if (propertyManager == null)
            {
                return;
            }
            PatternInstanceElement element = (propertyManager.Owner as PatternInstanceElementAttributes).Element;
            // Only a true value acts; the value must be a boxed bool, and the second argument
            // passed is always true.
            if ((bool)e.Value)
            {
                ModulesManager.ImportSDResources(element.Instance.Model, true);
            }
        }
        #endregion
    }
}
