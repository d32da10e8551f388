/*
 * Reads a settings attribute of type T for a property, first from its descriptor and then from the
 * attributes of its property type, and stores or reads property values in user configuration under
 * the Properties section.
 */
using System.ComponentModel;
using Jalnora.Common.Helpers;
using System;

namespace Jalnora.Common.Properties
{
	public static class PropertiesHelper
	{
		public static T GetDescriptorSettings<T>(ITypeDescriptorContext context) where T : Attribute
		{
			PropertyDescriptor descr = null;
			if (context != null)
				descr = context.PropertyDescriptor;
			return GetDescriptorSettings<T>(descr);
		}

		/// <summary>
		/// Only a PropertyManager can supply a descriptor; any other bag makes the result null.
		/// </summary>
		public static T GetDescriptorSettings<T>(IPropertyBag bag, String propName) where T : Attribute
		{
			PropertyDescriptor descr = null;
			if (bag is PropertyManager)
				descr = (bag as PropertyManager).GetPropertyDescriptor(propName);
			return GetDescriptorSettings<T>(descr);
		}

		public static T GetDescriptorSettings<T>(PropertyDescriptor propertyDescriptor) where T : Attribute
		{
			if (propertyDescriptor != null)
			{
				T res = propertyDescriptor.Attributes[typeof(T)] as T;
				if (res != null)
					return res;
				// Falls back to attributes on the property's type, returning the first that is a
				// T.
				foreach (Attribute att in TypeDescriptor.GetAttributes(propertyDescriptor.PropertyType))
					if (att is T)
						return (T)att;
			}
			return null;
		}

		public static void SetConfigurationProperty(string propertyName, object propertyValue)
		{
			// Null values and values whose text is empty are not written, so an earlier stored
			// setting stays in place.
			string stringValue = propertyValue == null ? null : propertyValue.ToString();
			if (!string.IsNullOrEmpty(stringValue))
			{
				ConfigurationHelper.SetUserSetting("Properties", propertyName, stringValue);
			}
		}

		public static bool GetConfigurationProperty(string propertyName, out string value)
		{
			return ConfigurationHelper.TryGetUserSetting("Properties", propertyName, out value);
		}
	}
}
