/*
 * Wraps a PropertyDescriptor so that it reports a category with one sub-category segment removed,
 * while forwarding value access, type, editor, converter and read-only state to the wrapped
 * descriptor. Callers build wrappers through Create, which picks a subclass that also exposes the
 * custom-property members when the descriptor is a PropertyManager.PropertySpecDescriptor. Both
 * kinds keep the wrapped descriptor in m_Property, and the subclass casts it back to reach those
 * extra members.
 */
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class PropertyDescriptorCategoryFilter : PropertyDescriptor
    {
        protected PropertyDescriptor m_Property;
        private string m_Category;

        /// <summary>
        /// Being protected, instances come only from Create or the nested subclass; the base
        /// constructor copies the wrapped descriptor's name and attributes, and base.Category reads
        /// from those copies.
        /// </summary>
        protected PropertyDescriptorCategoryFilter(PropertyDescriptor property, string category)
            : base(property)
        {
            m_Property = property;
            m_Category = category;
        }

        public override string Category
        {
            get
            {
                // Removes every occurrence of a backslash followed by the filter category, so with
                // category "Advanced" the value "Layout\Advanced" becomes "Layout"; a category
                // that is exactly "Advanced" has no backslash and stays unchanged.
                return base.Category.Replace("\\" + m_Category, "");
            }
        }

        public override System.Type ComponentType
        {
            get
            {
                return m_Property.ComponentType;
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                return m_Property.IsReadOnly;
            }
        }

        public override System.Type PropertyType
        {
            get
            {
                return m_Property.PropertyType;
            }
        }

        public override bool CanResetValue(object component)
        {
            return m_Property.CanResetValue(component);
        }

        public override object GetValue(object component)
        {
            return m_Property.GetValue(component);
        }

        public override object GetEditor(System.Type editorBaseType)
        {
            return m_Property.GetEditor(editorBaseType);
        }

        public override void ResetValue(object component)
        {
            m_Property.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            m_Property.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return m_Property.ShouldSerializeValue(component);
        }

        public override string DisplayName
        {
            get
            {
                // The display name comes from the wrapped descriptor instead of from the copied
                // attributes.
                return m_Property.DisplayName;
            }
        }

        public override TypeConverter Converter
        {
            get
            {
                return m_Property.Converter;
            }
        }

        public static PropertyDescriptor Create(PropertyDescriptor pd, string category)
        {
            // Spec descriptors get the subclass so that, after wrapping, callers can still treat
            // them as ICustomPropertyDescriptor; any other descriptor gets the plain filter.
            if (pd is PropertyManager.PropertySpecDescriptor)
                return new CustomPropertyDescriptorCategoryFilter((PropertyManager.PropertySpecDescriptor)pd, category);

            return new PropertyDescriptorCategoryFilter(pd, category);
        }

        internal class CustomPropertyDescriptorCategoryFilter : PropertyDescriptorCategoryFilter, ICustomPropertyDescriptor
        {
            /// <summary>
            /// Accepting only a PropertySpecDescriptor guarantees that m_Property has that type,
            /// which the casts in CustomProperty and Property depend on.
            /// </summary>
            public CustomPropertyDescriptorCategoryFilter(PropertyManager.PropertySpecDescriptor property, string category)
                : base(property, category)
            {
            }

            private ICustomPropertyDescriptor CustomProperty
            {
                get
                {
                    return (ICustomPropertyDescriptor)m_Property;
                }
            }

            public PropDefinition Definition
            {
                get
                {
                    return CustomProperty.Definition;
                }
            }

            public bool IsDefaultValue
            {
                get
                {
                    return CustomProperty.IsDefaultValue;
                }
            }

            public string FormattedDisplayName
            {
                get
                {
                    return CustomProperty.FormattedDisplayName;
                }
            }

            public string[] Dependants
            {
                get
                {
                    return CustomProperty.Dependants;
                }
            }

            public bool HasValidValue
            {
                get
                {
                    return CustomProperty.HasValidValue;
                }
            }

            public bool ValueError
            {
                get
                {
                    return CustomProperty.ValueError;
                }
                set
                {
                    // Writes go through to the wrapped descriptor, so an error flag set here is
                    // seen there too.
                    CustomProperty.ValueError = value;
                }
            }

            public PropertyManager Manager
            {
                get
                {
                    return CustomProperty.Manager;
                }
            }

            public PropertyManager.PropertySpecDescriptor Property
            {
                get
                {
                    return (PropertyManager.PropertySpecDescriptor)m_Property;
                }
            }
        }
    }
}
