/*
 * Inherits IDEnumDefinedValues from the parent that AttParentResolver finds for that property.
 * With no such parent, no default is reported.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class EnumValuesDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            object parent = AttParentResolver.Instance.GetParent(properties, "IDEnumDefinedValues");

            if (parent != null)
            {
                value = PropertyAccessor.GetValue(parent, "IDEnumDefinedValues");
                return true;
            }

            value = null;
            return false;
        }
        /// <summary>
        /// GetDependencies returns these five property names for this default. The same array
        /// instance is returned on every call.
        /// </summary>
        private readonly string[] m_Dependencies = new string[] { "DomainKey", "ATTCUSTOMTYPE", "Length", "Decimals", "Signed" };
        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }
}
