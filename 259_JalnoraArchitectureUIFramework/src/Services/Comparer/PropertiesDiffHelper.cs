/*
 * Lists the properties of a properties object that apply to it and hold non-default values. It
 * also descends one level into any value whose type converter exposes sub-properties. Both checks
 * prefer a PropertySpecDescriptor's own flags and otherwise ask the object by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	public static class PropertiesDiffHelper
	{
		public static IEnumerable<PropertyDescriptor> GetProperties(PropertiesObject obj)
		{
			return GetProperties(obj, new Attribute[0]);
		}

		public static IEnumerable<PropertyDescriptor> GetProperties(PropertiesObject obj, Attribute[] atts)
		{
			PropertyDescriptorCollection propDescCollection = obj.GetProperties(atts);
			if (propDescCollection == null)
				yield break;

			foreach (PropertyDescriptor desc in propDescCollection)
			{
				if (IsApplicable(obj, desc))
				{
					if (!IsDefault(obj, desc))
						yield return desc;

					// Sub-properties are examined even when the parent is default, so a default
					// container can still yield non-default children.
					if (desc.Converter.GetPropertiesSupported())
					{
						object value = desc.GetValue(obj);
						if (value == null)
							continue;

						PropertyDescriptorCollection innerProps = desc.Converter.GetProperties(value);

						if (innerProps == null)
							continue;

						foreach (PropertyDescriptor innerDesc in innerProps)
						{
							// Nested descriptors are checked against the outer object, not against
							// the value they were read from.
							if (IsApplicable(obj, innerDesc) && !IsDefault(obj, innerDesc))
								yield return innerDesc;
						}
					}
				}
			}
		}

		private static bool IsApplicable(PropertiesObject obj, PropertyDescriptor desc)
		{
			PropertySpecDescriptor propSpec = desc as PropertySpecDescriptor;
			if (propSpec != null)
			{
				return propSpec.IsApplicable;
			}
			// Without spec flags, a property applies when the object's lookup by name returns
			// non-null.
			return obj.GetProperty(desc.Name)	!= null;
		}

		private static bool IsDefault(PropertiesObject obj, PropertyDescriptor desc)
		{
			PropertySpecDescriptor propSpec = desc as PropertySpecDescriptor;
			if (propSpec != null)
			{
				return propSpec.IsDefaultValue;
			}
			return obj.IsPropertyDefault(desc.Name);
		}
	}
}
