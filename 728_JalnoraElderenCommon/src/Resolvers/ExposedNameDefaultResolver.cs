/*
 * Builds the default exposed name. A Variable that is a collection gets a name derived from its
 * DataTypeString. Everything else uses the Name property.
 */
using System;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class ExposedNameDefaultResolver : IDefaultResolver
    {
        string[] m_Dependencies = new string[] { "Name" };

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            Variable var = ((PropertyManager)properties).PropertiesObject as Variable;
            if (var != null && var.IsCollection)
            {
                string type, id;
                // GetNameFromText yields a type part and an id part. A non-empty type gives
                // "type.id"; otherwise only id is used.
                Common.Types.DataTypeHelper.GetNameFromText(properties.GetPropertyValue<string>("DataTypeString"), out type, out id);

                string typename;
                typename = string.IsNullOrEmpty(type) ? id : String.Format("{0}.{1}", type, id);
                // typename is null only when type is empty and id is null; in that case the
                // default becomes an empty string.
                if (typename != null)
                {
                    // Everything from the first '(' onward is removed, so "Customer.Item(10)"
                    // becomes "Customer.Item". The pos > 0 test keeps a name that starts with '('
                    // whole.
                    int pos = typename.IndexOf('(');
                    if (pos > 0)
                        typename = typename.Substring(0, pos);

                    // Only collections not based on a domain get the suffix, so "Item" becomes
                    // "ItemCollection".
                    if (var.DomainBasedOn == null)
                        typename = typename + "Collection";

                    value = typename;
                }
                else
                    value = "";
                return true;
            }

            // Non-collection variables, and bags not owned by a Variable, fall back to Name. A
            // null Name means no default.
            string name = properties.GetPropertyValue<string>("Name");
            if (name != null)
            {
                value = name;
                return true;
            }

            value = null;
            return false;
        }

        public string[] GetDependencies()
        {
            return m_Dependencies;
        }
    }
}
