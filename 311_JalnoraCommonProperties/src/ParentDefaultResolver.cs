/*
 * Supplies a property's default by asking an IParentResolver for the parent of the given property
 * bag and reading that parent's property of the same name. It declares no dependencies on other
 * properties.
 */
namespace Jalnora.Common.Properties
{
    internal class ParentDefaultResolver : IDefaultResolver
    {
        private IParentResolver m_parentResolver;
        private string m_propertyName;
        private string[] m_Depends = new string[0];

        public ParentDefaultResolver(IParentResolver parentResolver, string propName)
        {
            m_parentResolver = parentResolver;
            m_propertyName = propName;
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            object parent = m_parentResolver.GetParent(properties, m_propertyName);
            if (parent != null)
            {
                // PropertiesObject parents answer through their own GetPropertyValue; any other
                // parent object is read through PropertyAccessor.
                if (parent is PropertiesObject)
                    value = (parent as PropertiesObject).GetPropertyValue(m_propertyName);
                else
                    value = PropertyAccessor.GetValue(parent, m_propertyName);
            }
            else
                value = null;
            // A parent whose property is null counts as having no default, the same as having no
            // parent.
            return value != null;
        }

        public string[] GetDependencies()
        {
            return m_Depends;
        }
    }
}
