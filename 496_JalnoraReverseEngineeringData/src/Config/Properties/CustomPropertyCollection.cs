// Written from its callers (496's ConnectionInfo, 734's rules: Add, Remove by name, GetProperty,
// enumeration; 695's RulesEditor shows it in a PropertyGrid): the properties of an object, which no
// part holds. A grid sees the visible ones, in their order, as the collection's own properties.
using System;
using System.Collections;
using System.ComponentModel;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public class CustomPropertyCollection : CollectionBase, ICustomTypeDescriptor
	{
		public void Add(CustomProperty property)
		{
			List.Add(property);
		}

		public void Remove(string name)
		{
			CustomProperty property = GetProperty(name);
			if (property != null)
				List.Remove(property);
		}

		/// <summary>
		/// The property of that name, or null.
		/// </summary>
		public CustomProperty GetProperty(string name)
		{
			foreach (CustomProperty property in List)
			{
				if (property.Name.Equals(name))
					return property;
			}
			return null;
		}

		public CustomProperty this[int index]
		{
			get { return (CustomProperty)List[index]; }
		}

		#region ICustomTypeDescriptor
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			ArrayList visible = new ArrayList();
			foreach (CustomProperty property in List)
			{
				if (property.Visible)
					visible.Add(property);
			}
			// A stable sort by order: properties of the same order keep the order they were added in.
			CustomProperty[] sorted = (CustomProperty[])visible.ToArray(typeof(CustomProperty));
			int[] keys = new int[sorted.Length];
			for (int i = 0; i < sorted.Length; i++)
				keys[i] = sorted[i].Order * 100000 + i;
			Array.Sort(keys, sorted);
			PropertyDescriptor[] descriptors = new PropertyDescriptor[sorted.Length];
			for (int i = 0; i < sorted.Length; i++)
				descriptors[i] = sorted[i].Descriptor;
			return new PropertyDescriptorCollection(descriptors);
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(new Attribute[0]);
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return null;
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}
		#endregion
	}
}
