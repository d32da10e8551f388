/*
 * Handles a boolean channel property on a pattern instance element. Resetting the property returns
 * at once and does nothing. Setting it returns early when the property bag is not a
 * PropertyManager, and otherwise reads the owning element and the new value.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class MessengerChannelResolver: IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            return;
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager == null) return;
            PatternInstanceElementAttributes patternAttributes = manager.Owner as PatternInstanceElementAttributes;
            PatternInstanceElement m_Element = patternAttributes.Element;
            // The new value must be a boxed bool. Any other type makes this cast throw.
            bool value = (bool)e.Value;
            ConversationalInstance instance = new ConversationalInstance(m_Element.Instance.Model);
            ConversationalSettings settings = instance.Settings;
            PatternInstanceElementAttributes attributes = m_Element.Attributes;
        }
    }
}
