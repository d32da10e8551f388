/*
 * Abstract base that forwards every ICustomTypeDescriptor member to a wrapped descriptor. Only
 * GetProperties(Attribute[]) is virtual, and the parameterless GetProperties routes through it. A
 * subclass overriding that one method therefore changes both property queries, while attributes,
 * converter, editor, events and property owner stay those of the wrapped descriptor.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Helpers;

namespace Jalnora.Common.Properties
{
    public abstract class CustomTypeDescriptorWrapper : ICustomTypeDescriptor
    {
        private readonly ICustomTypeDescriptor m_TypeDescriptor;

        public CustomTypeDescriptorWrapper(ICustomTypeDescriptor typeDescriptor)
        {
            // A null descriptor is rejected here, so every forwarding call below can rely on the
            // field being set.
            if (typeDescriptor == null)
            {
                throw new ArgumentNullException(nameof(typeDescriptor));
            }

            m_TypeDescriptor = typeDescriptor;
        }


        public AttributeCollection GetAttributes()
        {
            return m_TypeDescriptor.GetAttributes();
        }

        public string GetClassName()
        {
            return m_TypeDescriptor.GetClassName();
        }

        public string GetComponentName()
        {
            return m_TypeDescriptor.GetComponentName();
        }

        public TypeConverter GetConverter()
        {
            return m_TypeDescriptor.GetConverter();
        }

        public EventDescriptor GetDefaultEvent()
        {
            return m_TypeDescriptor.GetDefaultEvent();
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return m_TypeDescriptor.GetDefaultProperty();
        }

        public object GetEditor(Type editorBaseType)
        {
            return m_TypeDescriptor.GetEditor(editorBaseType);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return m_TypeDescriptor.GetEvents(attributes);
        }

        public EventDescriptorCollection GetEvents()
        {
            return m_TypeDescriptor.GetEvents();
        }

        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return m_TypeDescriptor.GetProperties(attributes);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Passes an empty array instead of calling the wrapped parameterless overload, so an
            // override of the virtual method also handles calls made with no filter.
            return GetProperties(new Attribute[0]);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // The owner comes from the wrapped descriptor, even for properties a subclass adds or
            // replaces.
            return m_TypeDescriptor.GetPropertyOwner(pd);
        }
    }
}
