/*
 * On set, records a custom SD component through the base-class helper. On reset, restores the
 * generated SD component instead. Both paths use the sdGeneratedComponent attribute and the
 * CComponentSD key.
 */
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ConversationalSDComponentResolver : ConversationalInstanceModifiers, IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            ResetGeneratedComponent(properties, e, m_ConversationalAttributes.sdGeneratedComponent, CComponentSD);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            SetCustomComponent(properties, e, m_ConversationalAttributes.sdGeneratedComponent, CComponentSD);
        }
       
    }
}
