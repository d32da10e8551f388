/*
 * Keeps an element's entity attribute in step with a boolean property. After that property is set,
 * entity is copied from the transaction attribute when the value is true, or from the type
 * attribute when it is false.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Elderen.Patterns.Conversational.Resources;
using Jalnora.Architecture.Common.Services;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ConversationalEntityResolver : ConversationalInstanceModifiers, IAfterSetValueHandler, IResolver
    {

		#region IAfterSetValueHandler Members

		/// <summary>
		/// Resetting the property leaves entity as it was.
		/// </summary>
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
            // The owner must be a PatternInstanceElementAttributes; both copies read and write
            // attributes of the same element.
            PatternInstanceElementAttributes attributes = (propertyManager.Owner as PatternInstanceElementAttributes).Element.Attributes;
            // e.Value must be a boxed bool.
            if ((bool)e.Value)
            {
                attributes.SetPropertyValue(m_ConversationalAttributes.entity.ToString(), attributes.GetPropertyValue(m_ConversationalAttributes.transaction.ToString()));
            }
            else
            {
                attributes.SetPropertyValue(m_ConversationalAttributes.entity.ToString(), attributes.GetPropertyValue(m_ConversationalAttributes.type.ToString()));
            }
        }
        #endregion
    }
}
