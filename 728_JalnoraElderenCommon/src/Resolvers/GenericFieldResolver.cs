/*
 * Shows a field property only when the configured attribute property holds a variable reference
 * whose associated object is an SDT. Validation follows visibility: a visible field needs a value
 * unless empty is allowed, and a hidden field must be null.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class GenericFieldResolver : IVisibleResolver, IValidResolver
    {
        private string m_AttributePropertyName;
        private bool m_CanBeEmpty;

        public GenericFieldResolver(string attributePropertyName, bool canBeEmpty)
        {
            m_AttributePropertyName = attributePropertyName;
            m_CanBeEmpty = canBeEmpty;
        }

        public virtual string[] GetDependencies()
        {
            // The dependencies are the configured attribute property plus "collection".
            return new string[] { m_AttributePropertyName, "collection" };
        }

        public bool IsVisible(IPropertyBag properties)
        {
            AttributeVariableReference varAtt = properties.GetPropertyValue<AttributeVariableReference>(m_AttributePropertyName);
            // A null reference or one that is not a variable keeps the field hidden.
            if (varAtt != null && varAtt.IsVariable)
            {
                return (StructureHelper.GetAssociatedObject(varAtt.TypedObject) is SDT);
            }
            return false;
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            // Visibility is recomputed here, so validity changes whenever the attribute reference
            // does.
            if (IsVisible(properties))
            {
                return (m_CanBeEmpty || value != null);
            }
            else
            {
                return value == null;
            }
        }
    }
}
