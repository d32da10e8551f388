/*
 * Wraps one named property of a PropertiesObject as a lightweight handle that stores only the name
 * and parent, so Value and IsDefault ask the parent afresh on every read.
 */
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class Property
    {
        private readonly PropertiesObject m_Parent;
        private readonly string m_Name;

        internal Property(string name, PropertiesObject parent)
        {
            m_Parent = parent;
            m_Name = name;
        }

        public string Name 
        { 
            get 
            {
                return m_Name;
            } 
        }

        public object Value
        {
            get
            {
                return m_Parent.GetPropertyValue(m_Name);
            }
        }

        public bool IsDefault
        {
            get
            {
                return m_Parent.IsPropertyDefault(m_Name);
            }
        }

        public ITypeDescriptorContext Context
        {
            get
            {
                // A new context is built on each read, pairing the parent's descriptor for this
                // name with the parent as the instance.
                return new TypeDescriptorContext(m_Parent.GetPropertyDescriptor(m_Name), m_Parent);
            }
        }
    }
}
