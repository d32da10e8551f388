// Written from its callers (CustomProperty.Descriptor; 734's AddRelationRule.AttributesDescriptor
// derives from it, base(ref prop, new Attribute[]{})): how a grid reads and writes a CustomProperty,
// which no part holds.
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public class CustomPropertyDescriptor : PropertyDescriptor
	{
		private CustomProperty property;

		public CustomPropertyDescriptor(ref CustomProperty property, Attribute[] attributes) : base(property.Name, attributes)
		{
			this.property = property;
		}

		public override string DisplayName
		{
			get { return property.Title; }
		}

		public override string Description
		{
			get { return property.Description; }
		}

		public override string Category
		{
			get { return property.Category; }
		}

		public override TypeConverter Converter
		{
			get { return property.Converter ?? base.Converter; }
		}

		public override object GetEditor(Type editorBaseType)
		{
			if (property.Editor != null && editorBaseType == typeof(UITypeEditor))
				return property.Editor;
			return base.GetEditor(editorBaseType);
		}

		public override Type ComponentType
		{
			get { return typeof(CustomPropertyCollection); }
		}

		public override bool IsReadOnly
		{
			get { return property.ReadOnly; }
		}

		public override Type PropertyType
		{
			get { return property.Value != null ? property.Value.GetType() : typeof(string); }
		}

		public override bool CanResetValue(object component)
		{
			return false;
		}

		public override object GetValue(object component)
		{
			return property.Value;
		}

		public override void ResetValue(object component)
		{
		}

		public override void SetValue(object component, object value)
		{
			property.Value = value;
		}

		public override bool ShouldSerializeValue(object component)
		{
			return false;
		}
	}
}
