using System;
using System.ComponentModel;
using System.Linq;

namespace Jalnora.Common.Attributes
{
	/// <summary>
	/// Gives a type's properties in the order of their PropertyOrder attributes; properties
	/// without one come last, and equal orders go by name.
	/// </summary>
	public class AttributePropertySorter : ExpandableObjectConverter
	{
		public override bool GetPropertiesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value, attributes);
			string[] names = properties.Cast<PropertyDescriptor>()
				.OrderBy(p => p.Attributes[typeof(PropertyOrderAttribute)] is PropertyOrderAttribute order ? order.Order : int.MaxValue)
				.ThenBy(p => p.Name, StringComparer.Ordinal)
				.Select(p => p.Name)
				.ToArray();
			return properties.Sort(names);
		}
	}
}
