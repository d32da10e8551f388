/*
 * Validates, locks and defaults an attribute reference based on the "collection" property. When
 * that property holds a '&'-prefixed variable reference that resolves through the owning object's
 * variables part, the value must reference that same variable, the property is read-only and the
 * default points at it. Otherwise any non-NONE value is accepted, or anything at all if empty is
 * allowed, and the default is NONE. GetCollectionVariable is the shared lookup behind all three
 * checks.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Providers;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class GenericAttributeOfGridResolver : IValidResolver, IReadOnlyResolver, IDefaultResolver
    {
        /// <summary>
        /// Used only when no collection variable is found; true lets IsValid accept null or NONE.
        /// </summary>
        private bool m_CanBeEmpty;

        public const string COLLECTION_PROPERTY = "collection";

        public GenericAttributeOfGridResolver(bool canBeEmpty)
        {
            m_CanBeEmpty = canBeEmpty;
        }

        /// <summary>
        /// Names the single property this resolver reads.
        /// </summary>
        public virtual string[] GetDependencies()
        {
            return new string[] { COLLECTION_PROPERTY };
        }

        public bool IsValid(IPropertyBag properties, object value)
        {
            Variable collection = GetCollectionVariable(properties);
            if (collection != null)
            {
                AttributeVariableReference varAtt = value as AttributeVariableReference;
                if (varAtt == null)
                    return false;

                // With a collection, only an AttributeVariableReference whose TypedObject equals
                // the collection variable passes; null or any other type fails.
                return collection.Equals(varAtt.TypedObject);
            }
            else
            {
                return (m_CanBeEmpty ||
                    (value != null) && (value != AttributeVariableReference.NONE));
            }
        }

        public bool IsReadOnly(IPropertyBag properties)
        {
            return (GetCollectionVariable(properties) != null);
        }

        private Variable GetCollectionVariable(IPropertyBag properties)
        {
            string value = PropertyAccessor.GetValueString(properties, COLLECTION_PROPERTY);

            // Example: "&Coll.Item" becomes "Coll" after the '&' and everything from the first dot
            // are removed. A value without a leading '&' yields null.
            if (!string.IsNullOrEmpty(value) && (value[0] == '&'))
            {
                value = value.Substring(1);
                int dotPos = value.IndexOf('.');
                if (dotPos >= 0)
                    value = value.Substring(0, dotPos);

                // Each step must succeed (a PropertyManager, an owner that provides variables, a
                // non-null part) or the method returns null.
                PropertyManager manager = properties as PropertyManager;
                if (manager != null)
                {
                    IVariablesPartProvider provider = manager.Owner as IVariablesPartProvider;
                    if (provider != null)
                    {
                        VariablesPart variablesPart = provider.GetPart();
                        if (variablesPart != null)
                        {
                            return variablesPart.GetVariable(value);
                        }
                    }
                }
            }
            return null;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            Variable collection = GetCollectionVariable(properties);
            if (collection != null)
            {
                value = new AttributeVariableReference(collection);
            }
            else
            {
                value = AttributeVariableReference.NONE;
            }
            // Always returns true, because NONE is chosen when no collection variable exists.
            return true;
        }
    }
}
