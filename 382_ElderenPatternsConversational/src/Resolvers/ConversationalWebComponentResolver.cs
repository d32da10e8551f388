/*
 * On set, records a custom web component through the base-class helper. On reset, restores the
 * generated web component. Both paths use the webGeneratedComponent attribute and the CComponent
 * key.
 */
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ConversationalWebComponentResolver :ConversationalInstanceModifiers, IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ResetGeneratedComponent(properties, e, m_ConversationalAttributes.webGeneratedComponent, CComponent);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            SetCustomComponent(properties, e, m_ConversationalAttributes.webGeneratedComponent, CComponent);
        }
    }
}
