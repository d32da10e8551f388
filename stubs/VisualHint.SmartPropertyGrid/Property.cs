// Stand-in for VisualHint.SmartPropertyGrid.Property, SubCategory, RootCategory, PropertyValue and
// PropertyTypeDescriptorContext (VisualHint.SmartPropertyGrid.dll): a row of the grid (a category or a
// property) and the value it edits, read and written through the target's PropertyDescriptor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace VisualHint.SmartPropertyGrid
{
	public class Property
	{
		internal readonly List<Property> Children = new List<Property>();
		internal Property ParentProperty;
		internal PropertyGrid Grid;
		internal bool Expanded = true;
		internal bool IsHyperLink;
		internal object FixedValue;

		public Property(int id, string displayName)
		{
			Id = id;
			DisplayName = displayName;
			Visible = true;
			ImageIndex = -1;
		}

		public int Id { get; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
		public string Comment { get; set; }
		public PropertyValue Value { get; internal set; }
		public bool Visible { get; set; }
		public int ImageIndex { get; set; }
		public PropertyFeel Feel { get; set; }
		public bool IsPassword { get; set; }
		public bool DifferentValues { get; set; }

		public bool Selected
		{
			get { return Grid != null && Grid.SelectedProperty == this; }
		}

		public override string ToString()
		{
			return DisplayName;
		}
	}

	public class SubCategory : Property
	{
		public SubCategory(int id, string displayName) : base(id, displayName) { Name = string.Empty; }
	}

	public class RootCategory : SubCategory
	{
		public RootCategory(int id, string displayName) : base(id, displayName) { }
	}

	public class PropertyValue
	{
		readonly Property m_owner;
		readonly object m_fixedValue;

		/// <summary>A value read and written through descriptor on target.</summary>
		internal PropertyValue(Property owner, object target, PropertyDescriptor descriptor)
		{
			m_owner = owner;
			Target = target;
			Descriptor = descriptor;
			ReadOnly = descriptor.IsReadOnly;
		}

		/// <summary>A value that the grid only shows (a bitmap or a link).</summary>
		internal PropertyValue(Property owner, object fixedValue)
		{
			m_owner = owner;
			m_fixedValue = fixedValue;
			ReadOnly = true;
		}

		internal object Target { get; }
		internal PropertyDescriptor Descriptor { get; }

		public bool ReadOnly { get; set; }
		public Font Font { get; set; }
		public PropertyValidatorBase Validator { get; set; }

		public object GetValue()
		{
			return Descriptor != null ? Descriptor.GetValue(Target) : m_fixedValue;
		}

		public string DisplayString
		{
			get
			{
				if (m_owner.IsHyperLink)
					return m_owner.DisplayName;
				object value = GetValue();
				if (Descriptor == null || value == null)
					return value == null ? string.Empty : value.ToString();
				if (m_owner.IsPassword)
					return new string('*', Convert.ToString(value, CultureInfo.CurrentCulture).Length);
				return Descriptor.Converter.ConvertToString(new PropertyTypeDescriptorContext(Descriptor, Target), CultureInfo.CurrentCulture, value);
			}
		}

		/// <summary>
		/// Converts text to the property's type and writes it; false when the validator refuses it or the
		/// property can't be written.
		/// </summary>
		public bool SetValueFromString(string text)
		{
			if (Descriptor == null || ReadOnly)
				return false;
			object value = Descriptor.Converter.ConvertFromString(new PropertyTypeDescriptorContext(Descriptor, Target), CultureInfo.CurrentCulture, text);
			if (Validator != null && !Validator.Check(value, false))
				return false;
			Descriptor.SetValue(Target, value);
			Recreate();
			return true;
		}

		public PropertyTypeDescriptorContext GetTypeDescriptorContext(PropertyEnumerator propEnum)
		{
			return new PropertyTypeDescriptorContext(Descriptor, Target);
		}

		/// <summary>Reads the value again: the children of an expandable value are built anew.</summary>
		public void Recreate()
		{
			if (m_owner.Grid != null)
				m_owner.Grid.RecreateChildren(m_owner);
		}
	}

	public class PropertyTypeDescriptorContext : ITypeDescriptorContext
	{
		public PropertyTypeDescriptorContext(PropertyDescriptor descriptor, object instance)
		{
			PropertyDescriptor = descriptor;
			Instance = instance;
		}

		public PropertyDescriptor PropertyDescriptor { get; }
		public object Instance { get; }
		public IContainer Container { get { return null; } }
		public object GetService(Type serviceType) { return null; }
		public void OnComponentChanged() { }
		public bool OnComponentChanging() { return true; }
	}
}
