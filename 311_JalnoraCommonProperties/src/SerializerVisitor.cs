/*
 * Collects name and string-value pairs from visited properties for serialization, asking a filter
 * which ones to keep and converting values through PropertiesObject.ConvertPropertyValueToString.
 * Results build up across every Visit call in visiting order and are never cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class SerializerVisitor : IPropertiesVisitor
    {
        private readonly ISerializerFilter m_Filter;
        private readonly List<StringProperty> m_Properties = new List<StringProperty>();

        public SerializerVisitor(ISerializerFilter filter)
        {
            // Without a filter, a property is kept when its descriptor reports that its value
            // should be serialized.
            m_Filter = filter ?? new DefaultFilter();
        }

        public virtual void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty)
        {
            if (m_Filter.ShouldSerialize(pd, bag))
            {
                string name = pd.Name;
                // The shared context is pointed at the current descriptor before converting,
                // because the converter receives that context.
                context.PropertyDescriptor = pd;
                object obj = pd.GetValue(bag);

                string value = GetStringValue(context, pd, typeProperty, obj);
                // A null conversion result leaves the property out.
                if (value != null)
                {
                    m_Properties.Add(new StringProperty(name, value));
                }
            }
        }

        private static string GetStringValue(ITypeDescriptorContext context, PropertyDescriptor pd, Type typeProperty, object objvalue)
        {
            return PropertiesObject.ConvertPropertyValueToString(pd.PropertyType, typeProperty, pd.Converter, context, objvalue);
        }

        public IEnumerable<StringProperty> Properties
        {
            get
            {
                return m_Properties;
            }
        }

        internal class DefaultFilter : ISerializerFilter
        {
            public bool ShouldSerialize(PropertyDescriptor pd, IPropertyBag bag)
            {
                return pd.ShouldSerializeValue(bag);
            }
        }
    }
}
