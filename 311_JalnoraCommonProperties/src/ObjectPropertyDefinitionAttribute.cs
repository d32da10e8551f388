/*
 * Class-level attribute, allowed once per class, that names an object class and optionally a
 * definition file and a definition loader type name. All three values default to empty strings,
 * and any of them can be replaced through its property after construction.
 */
using System;

namespace Jalnora.Common.Properties
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ObjectPropertyDefinitionAttribute : Attribute
    {
        private string m_ObjectClass = string.Empty;
        private string m_DefinitionFile = string.Empty;
        /// <summary>
        /// DefinitionLoader has no constructor parameter, so it is only set through the named
        /// property.
        /// </summary>
        private string m_definitionLoaderType = string.Empty;

        public ObjectPropertyDefinitionAttribute(string objectClass)
        {
            m_ObjectClass = objectClass;
        }

        public ObjectPropertyDefinitionAttribute(string objectClass, string definitionFile)
        {
            m_ObjectClass = objectClass;
            m_DefinitionFile = definitionFile;
        }

        public string ObjectClass
        {
            get { return m_ObjectClass; }
            set { m_ObjectClass = value; }
        }

        public string DefinitionFile
        {
            get { return m_DefinitionFile; }
            set { m_DefinitionFile = value; }
        }

        public string DefinitionLoader
        {
            get { return m_definitionLoaderType; }
            set { m_definitionLoaderType = value; }
        }
    }
}
