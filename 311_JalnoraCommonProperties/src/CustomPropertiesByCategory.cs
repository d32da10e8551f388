/*
 * Presents one category of an object's extended properties as a separate component.
 * CustomPropertiesByCategory forwards its description, notifier events and extender to the object
 * given to Create. Its type description provider takes the extender's descriptor and keeps only
 * properties whose category path contains the given category as a segment, wrapping each one with
 * PropertyDescriptorCategoryFilter.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    [TypeDescriptionProvider(typeof(CustomPropertiesByCategoryTypeDescriptionProvider))]
    public class CustomPropertiesByCategory : IDescriptive, IHasDependantNotifier, IExtendsProperties
    {
        private CustomPropertiesByCategory(IDescriptive descriptive, IHasDependantNotifier notifier, IExtendsProperties extender, string category)
        {
            Descriptive = descriptive;
            Notifier = notifier;
            Extender = extender;
            Category = category;
        }

        /// <summary>
        /// The constraint lets one object fill all three roles at once; the private constructor
        /// would accept three different objects, but only this method calls it.
        /// </summary>
        public static CustomPropertiesByCategory Create<TProperties>(TProperties properties, string category)
            where TProperties : IDescriptive, IHasDependantNotifier, IExtendsProperties
        {
            return new CustomPropertiesByCategory(properties, properties, properties, category);
        }

        public string Category { get; }

        string IDescriptive.Type => Descriptive.Type;

        /// <summary>
        /// Appending the category makes the wrapper's description differ from the wrapped object's,
        /// e.g. "Pump 1 - Size".
        /// </summary>
        string IDescriptive.Description => Descriptive.Description + " - " + Category;

        bool IDescriptive.IsReadOnly => Descriptive.IsReadOnly;

        public IDescriptive Descriptive { get; }
        public IHasDependantNotifier Notifier { get; }
        public IExtendsProperties Extender { get; }

        ICustomTypeDescriptor IExtendsProperties.GetPropertiesExtender() => Extender.GetPropertiesExtender();

        /// <summary>
        /// Handlers are registered on the wrapped notifier itself, so adding or removing through
        /// the wrapper has the same effect as doing it on the wrapped object.
        /// </summary>
        public event PropertyCauseDependantValidation OnHasDependant
        {
            add => Notifier.OnHasDependant += value;
            remove => Notifier.OnHasDependant -= value;
        }

        public event System.EventHandler OnFullDependant
        {
            add => Notifier.OnFullDependant += value;
            remove => Notifier.OnFullDependant -= value;
        }
    }

    public class CustomPropertiesByCategoryTypeDescriptionProvider : TypeDescriptionProvider
    {
        public override ICustomTypeDescriptor GetExtendedTypeDescriptor(object instance)
        {
            if (instance is CustomPropertiesByCategory typeExtension)
            {
                // The extender's own provider is asked for its extended descriptor first, so
                // whatever that provider exposes is kept and the category filter is applied on top
                // of it.
                return new Descriptor(TypeDescriptor.GetProvider(typeExtension.Extender).GetExtendedTypeDescriptor(typeExtension.Extender), typeExtension.Category);
            }

            return base.GetExtendedTypeDescriptor(instance);
        }

        public override string GetFullComponentName(object component)
        {
            if (component is CustomPropertiesByCategory customProp)
            {
                // Uses the wrapped description directly, without the " - category" suffix that the
                // explicit IDescriptive.Description adds.
                return customProp.Descriptive.Description;
            }

            return base.GetFullComponentName(component);
        }

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly ICustomTypeDescriptor m_CustomTypeDescriptor;
            private readonly string m_Category;

            public Descriptor(ICustomTypeDescriptor customTypeDescriptor, string category)
            {
                m_CustomTypeDescriptor = customTypeDescriptor;
                m_Category = category;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return FilterProperties(m_CustomTypeDescriptor.GetProperties());
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return FilterProperties(m_CustomTypeDescriptor.GetProperties(attributes));
            }

            private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection properties)
            {
                // A null or empty collection is returned as is; otherwise a new collection holds
                // only the matching properties, in their original order.
                if (properties != null && properties.Count > 0)
                {
                    PropertyDescriptorCollection newPropColl = new PropertyDescriptorCollection(new PropertyDescriptor[] { });

                    foreach (PropertyDescriptor prop in properties)
                    {
                        if (MatchesCategory(prop.Category))
                        {
                            newPropColl.Add(PropertyDescriptorCategoryFilter.Create(prop, m_Category));
                        }
                    }

                    return newPropColl;
                }

                return properties;
            }

            private bool MatchesCategory(string category)
            {
                // The category must follow a backslash, as the last or a middle segment. With
                // "Size", both "Main\Size" and "Main\Size\Min" match, while "Size" alone,
                // "Main\Sizes" and null do not.
                return (category != null) && (category.EndsWith("\\" + m_Category) || category.Contains("\\" + m_Category + "\\"));
            }

            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                // Ownership is decided by the wrapped descriptor, so edits made through the
                // filtered properties reach the extender's real owner.
                return m_CustomTypeDescriptor.GetPropertyOwner(pd);
            }
        }
    }
}
