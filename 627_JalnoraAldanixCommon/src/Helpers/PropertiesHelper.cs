/*
 * Helpers for the property grid and type-descriptor framework. They find the object-reference
 * settings attribute for a property, turn it into object-selection dialog options, and follow a
 * property flagged as referring to another property to that property's descriptor and value.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Jalnora.Common.Properties;
using PropertySpecDescriptor = Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Aldanix.Common.Helpers
{
	public class PropertiesHelper
	{
        /// <summary>
        /// Flag name read through HasFlag; its value is the name of the property being referred to.
        /// </summary>
        private const string REFERENCED_PROP = "RefProp";

        /// <summary>
        /// Returns null for a null descriptor. Otherwise it checks the descriptor's own attributes
        /// first, then the attributes declared on the descriptor's runtime class, and returns the
        /// first match or null.
        /// </summary>
        public static KBObjectReferenceSettingsAttribute GetKBObjectReferenceSettings(PropertyDescriptor propDesc)
        {
            if (propDesc == null)
			{
				return null;
			}

            KBObjectReferenceSettingsAttribute att = propDesc.Attributes[typeof(KBObjectReferenceSettingsAttribute)] as KBObjectReferenceSettingsAttribute;
            
			if (att != null)
			{
				return att;
			}
			else
			{
                return TypeDescriptor.GetAttributes(propDesc.GetType())
					.OfType<KBObjectReferenceSettingsAttribute>().Select(attribute => attribute)
					.FirstOrDefault();
			}

        }

        /// <summary>
        /// Options always allow a single selection only. The object types are limited to the
        /// attribute's Descriptors when the attribute is found; otherwise no types are added.
        /// </summary>
        public static SelectObjectOptions GetSelectObjectOptions(ITypeDescriptorContext context)
        {
            KBObjectReferenceSettingsAttribute refSettings = GetKBObjectReferenceSettings(context.PropertyDescriptor);
            SelectObjectOptions options = new SelectObjectOptions()
            {
                MultipleSelection = false,
                OptionsNameIdentifier = "PropertiesHelper"
            };
            if (refSettings != null)
            {
                options.ObjectTypes.AddRange(refSettings.Descriptors);
            }
            return options;
        }

        public static PropertyDescriptor GetReferencedPropertyDescriptor(ITypeDescriptorContext context)
        {
            return GetReferencedPropertyDescriptor(PropertiesObject.GetFrom(context.Instance), context.PropertyDescriptor.Name);
        }

        /// <summary>
        /// Returns null when propertyName has no descriptor or lacks the RefProp flag. Otherwise it
        /// returns the descriptor named by the flag's value, which can itself be null.
        /// </summary>
        public static PropertyDescriptor GetReferencedPropertyDescriptor(PropertiesObject props, string propertyName)
        {
            PropertySpecDescriptor progDesc = props.GetPropertyDescriptor(propertyName);
            string refPropName;
            if (progDesc != null && progDesc.HasFlag(REFERENCED_PROP, out refPropName))
            {
                return props.GetPropertyDescriptor(refPropName);
            }
            return null;
        }
        public static T GetReferencedPropertyValue<T>(PropertiesObject props, string propertyName)
        {
            PropertyDescriptor desc = GetReferencedPropertyDescriptor(props, propertyName);
            if (desc != null)
            {
                return props.GetPropertyValue<T>(desc.Name);
            }
            // Gives default(T), null or zero, when no referenced property is found, so callers
            // can't tell this apart from a stored default value.
            return default(T);
        }
    }
}
