/*
 * Wraps an object as an ICustomTypeDescriptor that forwards every query to TypeDescriptor for the
 * wrapped object, except the property list, which is narrowed to the names given at construction.
 * The wrapped object is reported as the owner of every property, so edits made through the adapter
 * reach it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Esta clase expone las propiedades de un objeto en la forma ICustomTypeDescriptor.
	/// Se utiliza cuando quiero exponer propiedades tal que solo se muestren las que yo digo (en el grid).
	/// </summary>
	public class PropertyAdapter : ICustomTypeDescriptor
	{
		private object owner;
		private List<string> properties;

		public PropertyAdapter(object owner, string[] props)
		{
			this.owner = owner;
			properties = new List<string>(props);
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(owner);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(owner);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(owner);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(owner);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(owner);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(owner);
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(owner, editorBaseType);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(owner, attributes);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(owner);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// Both overloads return the same list; the attribute filter is not applied.
			return GetProperties();
		}

		public PropertyDescriptorCollection GetProperties()
		{
			List<PropertyDescriptor> props = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(owner))
			{
				// Non-browsable properties are kept whatever the list says, and a browsable one
				// survives only if its exact name is listed, so with props {"Name"} a browsable
				// Size is dropped.
				if (!pd.IsBrowsable || properties.Contains(pd.Name))
					props.Add(pd);
			}
			return new PropertyDescriptorCollection(props.ToArray());
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return owner;
		}
	}
}
