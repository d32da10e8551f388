namespace Jalnora.Common.Helpers.Kmw
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using System.Xml.Linq;

	/// <summary>
	/// Reads back an object of one type from the KMW text written of it: the values of its
	/// KmwElement properties (attributes or elements named like the property or its Kmw name), the
	/// items of its KmwCollection properties, and a string dictionary written as an element per
	/// entry. Constructor parameters are filled from the values of the same name.
	/// </summary>
	public class KmwSerializer
	{
		private readonly Type m_Type;

		public KmwSerializer(Type type)
		{
			m_Type = type;
		}

		/// <summary>
		/// Null when the root element is not the one the type is written as.
		/// </summary>
		public object Deserialize(string kmw)
		{
			return Read(XElement.Parse(kmw), m_Type);
		}

		private static object Read(XElement element, Type type)
		{
			KmwElementAttribute options = type.GetCustomAttribute<KmwElementAttribute>();
			if (element.Name.LocalName != (options?.Name ?? type.Name))
				return null;

			object obj = Create(element, type);
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				KmwElementAttribute propertyOptions = property.GetCustomAttribute<KmwElementAttribute>();
				if (propertyOptions is KmwCollectionAttribute)
				{
					// The collection property gives its live list; its items are added to it.
					IList items = property.GetValue(obj) as IList;
					Type itemType = property.PropertyType.IsGenericType ? property.PropertyType.GetGenericArguments()[0] : typeof(object);
					string itemName = itemType.GetCustomAttribute<KmwElementAttribute>()?.Name ?? itemType.Name;
					foreach (XElement itemElement in element.Descendants(itemName))
						items?.Add(Read(itemElement, itemType));
				}
				else if (propertyOptions != null && property.CanWrite)
				{
					string text = GetValue(element, propertyOptions.Name ?? property.Name);
					if (text != null)
						property.SetValue(obj, ConvertValue(text, property.PropertyType));
				}
			}
			return obj;
		}

		/// <summary>
		/// Uses the constructor with the most parameters that the element gives values for.
		/// </summary>
		private static object Create(XElement element, Type type)
		{
			foreach (ConstructorInfo constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
			{
				ParameterInfo[] parameters = constructor.GetParameters();
				object[] arguments = new object[parameters.Length];
				bool complete = true;
				for (int i = 0; i < parameters.Length && complete; i++)
				{
					Type parameterType = parameters[i].ParameterType;
					if (parameterType == typeof(KeyValuePair<string, string>[]))
					{
						XElement entries = element.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, parameters[i].Name, StringComparison.OrdinalIgnoreCase));
						arguments[i] = entries == null ? new KeyValuePair<string, string>[0] : entries.Elements().Select(e => new KeyValuePair<string, string>(e.Name.LocalName, e.Value)).ToArray();
						continue;
					}
					string text = GetValue(element, parameters[i].Name);
					complete = text != null;
					if (complete)
						arguments[i] = ConvertValue(text, parameterType);
				}
				if (complete)
					return constructor.Invoke(arguments);
			}
			throw new MissingMethodException(type.FullName, ".ctor");
		}

		/// <summary>
		/// The attribute of the name, else the child element of the name, matched without regard
		/// to case; null when the element has neither.
		/// </summary>
		private static string GetValue(XElement element, string name)
		{
			XAttribute attribute = element.Attributes().FirstOrDefault(a => string.Equals(a.Name.LocalName, name, StringComparison.OrdinalIgnoreCase));
			if (attribute != null)
				return attribute.Value;
			return element.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))?.Value;
		}

		private static object ConvertValue(string text, Type type)
		{
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
		}
	}
}
