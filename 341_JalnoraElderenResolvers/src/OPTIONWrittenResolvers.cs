// Written for OPTIONPropertyResolverFactory, which registers these resolvers and no part held them:
// the same properties' resolvers of the menu option part (MNUOPTIONidMenuOptionCallTypeResolver,
// MNUOPTIONidMenuOptionCodeResolver), with the defaults OPTIONDefinitionLoader gives ("idCall", 1).
namespace Jalnora.Elderen.Resolvers
{
    using System;
    using System.Collections.Generic;

    using Jalnora.Common.Properties;

    internal sealed class OPTIONGenexusCallTypeResolver: OPTIONResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("idCall","Call"),
            new ValuesItem("idSubmit","Submit")
        };
        
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = @"idCall";
            return true;
        }
        
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        
        public Object GetValueFromName(String name)
        {
            return GetValue(m_values, name);
        }
        
        public string GetNameFromValue(Object value)
        {
            return GetName(m_values, value);
        }
        
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        
        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class OPTIONMenuOptionCodeResolver: OPTIONResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            value = 1;
            return true;
        }
        
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
