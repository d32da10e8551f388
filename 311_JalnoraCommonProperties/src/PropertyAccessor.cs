/*
 * Reads and writes properties of any object by name through component-model descriptors, either a
 * PropertiesObject's own descriptors or the ones TypeDescriptor reflects. The string variants pass
 * values through the property's TypeConverter in invariant culture, so text produced by
 * GetValueString can be read back by SetValueString whatever the current culture is.
 */
using System;
using System.ComponentModel;

using Jalnora.Common.Exceptions;

namespace Jalnora.Common.Properties
{
	public static class PropertyAccessor
	{
		public static PropertyDescriptor GetDescriptor(object obj, string name)
		{
			// A PropertiesObject supplies its own descriptors and other objects go through
			// TypeDescriptor; a null obj falls through to the final null.
			if (obj is PropertiesObject)
			{
				PropertiesObject propObject = (PropertiesObject)obj;
				return propObject.GetPropertyDescriptor(name);
			}
			else if (obj != null)
			{
				try
				{
					PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
                    // The lookup ignores case, so "width" finds a property named Width; a name
                    // that is not found gives null.
                    return properties.Find(name, true);
				}
				catch (Exception ex)
				{
                    // Any failure while reflecting is logged and treated the same as no property
                    // found.
                    ExceptionManager.LogException(ex);
				}
			}
			return null;
		}

		public static object GetValue(object obj, string name)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (name == null)
				throw new ArgumentNullException("name");

			PropertyDescriptor propDescriptor = GetDescriptor(obj, name);
			if
				(propDescriptor != null)
			{
				return propDescriptor.GetValue(obj);
			}
			return null;
		}

		public static void SetValue(object obj, string name, object value)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (name == null)
				throw new ArgumentNullException("name");

			PropertyDescriptor propDescriptor = GetDescriptor(obj, name);
			if (propDescriptor != null)
			{
				propDescriptor.SetValue(obj, value);
			}
		}

		public static string GetValueString(object obj, string name)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (name == null)
				throw new ArgumentNullException("name");

			PropertyDescriptor propDescriptor = GetDescriptor(obj, name);
			if
				(propDescriptor != null)
			{
				Type propertyType = propDescriptor.PropertyType;
				object propertyValue = propDescriptor.GetValue(obj);
				// String properties skip conversion; for other types the converter is used when it
				// can produce a string, otherwise the value's ToString is used, and a null value
				// becomes the empty string.
				if (!propertyType.Equals(typeof(String)))
				{
					TypeConverter converter = propDescriptor.Converter;
					ITypeDescriptorContext context = new TypeDescriptorContext(propDescriptor, obj);

					if (converter.CanConvertTo(context, typeof(String)))
					{
						return converter.ConvertToInvariantString(context, propertyValue);
					}
				}
				if (propertyValue == null)
					return String.Empty;

				return propertyValue.ToString();
			}
			return string.Empty;
		}

		public static void SetValueString(object obj, string name, string value)
		{
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (name == null)
				throw new ArgumentNullException("name");

			PropertyDescriptor propDescriptor = GetDescriptor(obj, name);
			if (propDescriptor != null)
			{
				if (!propDescriptor.PropertyType.Equals(typeof(String)))
				{
					TypeConverter converter = propDescriptor.Converter;
					// When the converter cannot read strings, the method returns without setting
					// anything.
					if (converter.CanConvertFrom(typeof(String)))
					{
						object propertyValue = converter.ConvertFromInvariantString(new TypeDescriptorContext(propDescriptor, obj), value);
						propDescriptor.SetValue(obj, propertyValue);
						return;
					}
				}
				else
				{
					propDescriptor.SetValue(obj, value);
				}
			}
		}

		public static bool CanGetValue(object obj, string name)
		{
			return GetDescriptor(obj, name) != null;
		}

		public static bool CanSetValue(object obj, string name)
		{
			PropertyDescriptor propDescriptor = GetDescriptor(obj, name);
			// A read-only property can be read but not set.
			return (propDescriptor != null) && !propDescriptor.IsReadOnly;
		}
	}
}
