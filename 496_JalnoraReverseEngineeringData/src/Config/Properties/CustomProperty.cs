// Written from its callers (496's ConnectionInfo, 734's rules, 695's RulesEditor and
// AddRelationRuleEditor): one property of an object shown in a property grid or in the wizard's own
// controls, which no part holds. Built as (name, title, description, category, value, read only,
// visible, order).
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public class CustomProperty
	{
		private string name;
		private string title;
		private string description;
		private string category;
		private object value;
		private bool readOnly;
		private bool visible;
		private int order;
		private string passwordValue = "";
		private TypeConverter converter;
		private UITypeEditor editor;
		private PropertyDescriptor descriptor;
		private IPropertyControl propertyControl;

		public CustomProperty(string name, string title, string description, string category, object value, bool readOnly, bool visible, int order)
		{
			this.name = name;
			this.title = title;
			this.description = description;
			this.category = category;
			this.value = value;
			this.readOnly = readOnly;
			this.visible = visible;
			this.order = order;
		}

		public string Name
		{
			get { return name; }
		}

		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public string Category
		{
			get { return category; }
		}

		public object Value
		{
			get { return value; }
			set { this.value = value; }
		}

		/// <summary>
		/// The password as typed, kept apart from the Value the grid shows.
		/// </summary>
		public string PasswordValue
		{
			get { return passwordValue; }
			set { passwordValue = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}

		public int Order
		{
			get { return order; }
		}

		public TypeConverter Converter
		{
			get { return converter; }
			set { converter = value; }
		}

		public UITypeEditor Editor
		{
			get { return editor; }
			set { editor = value; }
		}

		/// <summary>
		/// How a grid reads and writes the property: a CustomPropertyDescriptor over it unless one
		/// of its own is set.
		/// </summary>
		public PropertyDescriptor Descriptor
		{
			get
			{
				if (descriptor == null)
				{
					CustomProperty prop = this;
					descriptor = new CustomPropertyDescriptor(ref prop, new Attribute[0]);
				}
				return descriptor;
			}
			set { descriptor = value; }
		}

		/// <summary>
		/// The control the wizard shows the property in, when it shows it in one.
		/// </summary>
		public IPropertyControl PropertyControl
		{
			get { return propertyControl; }
			set { propertyControl = value; }
		}

		/// <summary>
		/// Takes the text of its control as the value (and as the password, for a password).
		/// </summary>
		public void RefreshFromControl()
		{
			if (propertyControl != null)
			{
				value = propertyControl.Text;
				if (propertyControl.PasswordChar != '\0')
					passwordValue = propertyControl.Text;
			}
		}

		/// <summary>
		/// Has its control show the value, visibility and settings again.
		/// </summary>
		public void RefreshControlProperties()
		{
			if (propertyControl != null)
				propertyControl.RefreshFromProperty();
		}
	}
}
