/*
 * Property attribute holding an assembly name, a class name and a resolver type. All three are
 * fixed in the constructor and exposed read-only; the attribute only stores them and does no
 * resolving itself.
 */
using System;

namespace Jalnora.Common.Properties
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomResolverAttribute : Attribute
    {
        private string m_assemblyName;
        private Type m_resolverType;
        private string m_className;

        public CustomResolverAttribute(string assemblyName, string className, Type resolverType)
        {
            m_assemblyName = assemblyName;
            m_className = className;
            m_resolverType = resolverType;
        }

        public string AssemblyName
        {
            get
            {
                return m_assemblyName;
            }
        }
        
        public Type ResolverType
        {
            get
            {
                return m_resolverType;
            }
        }

        public string ClassName
        {
            get
            {
                return m_className;
            }
        }
    }
}
