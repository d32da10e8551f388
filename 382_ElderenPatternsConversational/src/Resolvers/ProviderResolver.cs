/*
 * Reacts after the provider property is set on an instance element. It always resets the instance
 * language, because a language chosen for one provider is dropped on a change. When the previous
 * provider matches the name tested below, it also resets the required property of every user
 * input, in every flow, whose value is Condition. Resetting a property does nothing here.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ProviderResolver : IAfterSetValueHandler, IResolver
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) { }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager == null) { return; }
            PatternInstanceElement element = (manager.Owner as PatternInstanceElementAttributes).Element;
            element.Attributes.ResetProperty(ConversationalInstanceModifiers.m_ConversationalAttributes.instanceLanguage.ToString());
            if (((string)e.OldValue).Equals("Watson"))
            {
                element.Children.ForEach(flow =>
                {
                   // A flow without a userInput child, or one whose child has no children, is
                   // skipped by the null-conditional operators.
                   flow.Children.Find(find => find.Name.Equals(ConversationalInstanceModifiers.m_ConversationalElements.userInput.ToString()))?.Children?.ForEach(userInput =>
                   {
                       if (((string)userInput.Attributes.GetPropertyValue(ConversationalInstanceModifiers.m_ConversationalAttributes.required.ToString())).Equals(Custom.RequiredInputValues.Condition.ToString()))
                           userInput.Attributes.ResetProperty(ConversationalInstanceModifiers.m_ConversationalAttributes.required.ToString());
                   });
                });
            }
        }
    }
}
