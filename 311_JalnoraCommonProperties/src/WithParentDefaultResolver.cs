/*
 * Takes a property's default from the property of the same name on a parent object located by an
 * IParentResolver. One instance per parent resolver is kept in a ConditionalWeakTable, so a cached
 * entry does not keep its parent resolver alive. Only the overload that receives a definition does
 * any work; the other always reports no default.
 */
using System.Runtime.CompilerServices;

namespace Jalnora.Common.Properties
{
    public class WithParentDefaultResolver : IDefaultResolver2
    {
        static ConditionalWeakTable<IParentResolver, WithParentDefaultResolver> m_Instances = new ConditionalWeakTable<IParentResolver, WithParentDefaultResolver>();

        private IParentResolver m_parentResolver;
        private WithParentDefaultResolver(IParentResolver parentResolver)
        {
            m_parentResolver = parentResolver;
        }

        public static WithParentDefaultResolver Get(IParentResolver parentResolver)
        {
            // GetValue creates the instance at most once per parent resolver.
            return m_Instances.GetValue(parentResolver, pr => new WithParentDefaultResolver(pr));
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Without a definition there is no property name to look up, so no default is
            // reported.
            value = null;
            return false;
        }

        public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
        {
            object parent = m_parentResolver.GetParent(properties, definition.Name);
            if (parent != null)
            {
                PropertiesObject propsParent = parent as PropertiesObject;
                // A PropertiesObject parent is read through its property store; any other parent
                // is read through PropertyAccessor.
                value = (propsParent != null) ?  propsParent.GetPropertyValue(definition.Name) : PropertyAccessor.GetValue(parent, definition.Name);                
            }
            else
            {
                value = null;
            }
            
            // A parent whose value is null is treated the same as no default.
            return value != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }

    }   
}
