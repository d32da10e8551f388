/*
 * Supplies property descriptors for objects that expose several extenders at once, as in a
 * multi-selection. The provider drops null extenders and returns a single remaining one directly.
 * For two or more it returns a CustomMultipleTypeDescriptor, which merges their properties by name
 * and sends each property's owner lookup to that property's manager. With none left it falls back
 * to the type's normal descriptor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
    public class ExtenderMultipleTypeDescriptionProvider<TExtendedType> : TypeDescriptionProvider where TExtendedType : IExtendsPropertiesMultiple
    {
        /// <summary>
        /// Chains to the provider currently registered for TExtendedType, which answers whenever no
        /// extender is found.
        /// </summary>
        public ExtenderMultipleTypeDescriptionProvider() :
             base( TypeDescriptor.GetProvider(typeof(TExtendedType)))
         {
         }

         public override ICustomTypeDescriptor GetExtendedTypeDescriptor(object instance)
         {
             IExtendsPropertiesMultiple extGraphics = instance as IExtendsPropertiesMultiple;

             if (extGraphics != null)
             {
                //descriptores nulos significan que existen instancias (multi-select) que no tienen custom properties
                List<ICustomTypeDescriptor> extenders = new List<ICustomTypeDescriptor>(extGraphics.GetPropertiesExtenders());
                extenders.RemoveAll(item => item == null);

                if (extenders.Count == 1)
                {
                    return extenders[0];
                }
                else if (extenders.Count > 1)
                {
                    return new CustomMultipleTypeDescriptor(extenders);
                }
            }

            return base.GetExtendedTypeDescriptor(instance);
         }

        public override string GetFullComponentName(object component)
        {
            // IDescriptive components are named by their Description; all others use the parent
            // provider's name.
            if (component is IDescriptive)
            {
                return ((IDescriptive)component).Description;
            }
            else
            {
                return base.GetFullComponentName(component);
            }
        }
    }

 


    /// <summary>
    /// Merged view over two or more descriptors. Attributes, converter and the other members not
    /// overridden here come from the first descriptor through the base class.
    /// </summary>
    internal class CustomMultipleTypeDescriptor : CustomTypeDescriptor
    {
        private readonly IList<ICustomTypeDescriptor> m_Descriptors;

        /// <summary>
        /// The list must hold at least one descriptor; the provider only builds this type with two
        /// or more.
        /// </summary>
        public CustomMultipleTypeDescriptor(IList<ICustomTypeDescriptor> descriptors) : base(descriptors[0])
        {
            m_Descriptors = descriptors;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return MergeProperties((desc, atts) => desc.GetProperties(atts), attributes);
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            // This extractor ignores the attributes argument, so each descriptor's unfiltered
            // property list is merged.
            return MergeProperties((desc, atts) => desc.GetProperties(), null);
        }

        private PropertyDescriptorCollection MergeProperties(Func<ICustomTypeDescriptor, Attribute[], PropertyDescriptorCollection> extractor, Attribute[] attributes)
        {
            // Tracks names already added, so the first descriptor to supply a property name wins.
            // If A has X and Y and B has Y and Z, the result is X, Y from A, then Z.
            Dictionary<string, string> names = new Dictionary<string, string>();
            PropertyDescriptorCollection collection = new PropertyDescriptorCollection(new PropertyDescriptor[] { });

            foreach (ICustomTypeDescriptor desc in m_Descriptors)
            {
                foreach (PropertyDescriptor prop in extractor(desc, attributes))
                {
                    if (!names.ContainsKey(prop.Name))
                    {
                        collection.Add(prop);
                        names[prop.Name] = prop.Name;
                    }
                }
            }

            return collection;
        }

        public override object GetPropertyOwner(PropertyDescriptor pd)
        {
            ICustomPropertyDescriptor cpd = pd as ICustomPropertyDescriptor;

            if (cpd != null)
            {
                // Custom property descriptors carry a manager that resolves the owner; other
                // descriptors get the first descriptor's owner.
                return cpd.Manager.GetPropertyOwner(pd);
            }
            else
            {
                return base.GetPropertyOwner(pd);
            }
        }

        public override string GetComponentName()
        {
            return base.GetComponentName();
        }
    }
}
