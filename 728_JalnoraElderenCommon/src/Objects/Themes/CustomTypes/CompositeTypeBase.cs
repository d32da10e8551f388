/*
 * Presents a chosen list of properties of a PropertiesObject as the properties of one composite
 * object, so property-grid style consumers can show them grouped under a single entry. Most
 * ICustomTypeDescriptor members delegate to TypeDescriptor with noCustomTypeDesc set to true,
 * which avoids re-entering this descriptor. The property list is built by GetDescriptors, which
 * subclasses may override.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
    public class CompositeTypeBase : ICustomTypeDescriptor
    {
        protected PropertiesObject m_PropertyObject;
        /// <summary>
        /// Property names in display order; they are resolved against m_PropertyObject on each
        /// call.
        /// </summary>
        protected readonly string[] m_PropertyNames;

        public CompositeTypeBase(PropertiesObject propObj, string[] props)
		{
            m_PropertyObject = propObj;
            m_PropertyNames = props;
		}

        public PropertiesObject PropertiesObject
        {
            get { return m_PropertyObject; }
        }

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            // No default property, so no sub-property is preselected.
            return null;
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// The attribute filter is ignored; the same list is returned as for the overload without
        /// arguments.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            return GetProperties();
        }

        #endregion

        /// <summary>
        /// Names that have no descriptor on the object are dropped and the array is compacted.
        /// Order is kept, so ["a","x","b"] with no "x" gives [a, b]. A null object gives an empty
        /// array.
        /// </summary>
        protected virtual PropertyDescriptor[] GetDescriptors()
        {
            if (m_PropertyObject == null)
                return new PropertyDescriptor[0];

            string[] props = m_PropertyNames;
            PropertyDescriptor[] descriptors = new PropertyDescriptor[props.Length];
            int count = 0;
            foreach (string prop in props)
            {
                descriptors[count] = m_PropertyObject.GetPropertyDescriptor(prop);
                if (descriptors[count] != null)
                    count++;
            }
            if (count < props.Length)
            {
                PropertyDescriptor[] descs = new PropertyDescriptor[count];
                Array.Copy(descriptors, descs, count);
                descriptors = descs;
            }
            return descriptors;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return new PropertyDescriptorCollection(GetDescriptors());
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
    }
}
