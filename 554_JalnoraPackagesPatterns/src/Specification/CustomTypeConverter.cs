/*
 * Converts property values whose specification attribute has a pattern custom type. Each method
 * first resolves the element, its specification attribute and the custom type definition from the
 * descriptor context. It then delegates either to the custom type's own converter or editor, or,
 * when that is absent, to the definition's base converter. Values from the user interface,
 * import/export and storage are routed to the custom converter with the matching
 * CustomTypeConversion mode. Combo box values, and whether only they are allowed, come from the
 * custom editor.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Specification
{
	class CustomTypeConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			// With a custom converter only the three string carriers are accepted, whatever the
			// base converter would allow.
			if (customType.TypeConverter != null)
			{
				return sourceType == typeof(string) ||
					sourceType == typeof(KMString) ||
					sourceType == typeof(StringStorage);
			}
			else
				return customType.BaseConverter.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			if (customType.TypeConverter != null)
			{
				return destinationType == typeof(string) ||
					destinationType == typeof(KMString) ||
					destinationType == typeof(StringStorage);
			}
			else
				return customType.BaseConverter.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			if (customType.TypeConverter != null)
			{
				// Each source type picks a conversion mode: string uses UserInterface, KMString
				// uses ImportExport and StringStorage uses Storage; KMString is tested first and
				// any other type throws NotSupportedException.
				if (value is string)
				{
					return customType.TypeConverter.FromString(element, attribute, CustomTypeConversion.UserInterface, (string)value);
				}
				else if (value is KMString)
				{
					return customType.TypeConverter.FromString(element, attribute, CustomTypeConversion.ImportExport, ((StringStorage)(KMString)value).Data);
				}
				else if (value is StringStorage)
				{
					return customType.TypeConverter.FromString(element, attribute, CustomTypeConversion.Storage, ((StringStorage)value).Data);
				}
				else
					throw new NotSupportedException();
			}
			else
				return customType.BaseConverter.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			if (customType.TypeConverter != null)
			{
				// Mirrors ConvertFrom: the destination type picks the mode, and the custom
				// converter's text is wrapped in KMString or StringStorage where needed.
				if (destinationType == typeof(string))
				{
					return customType.TypeConverter.ToString(element, attribute, CustomTypeConversion.UserInterface, value);
				}
				else if (destinationType == typeof(KMString))
				{
					return new KMString(customType.TypeConverter.ToString(element, attribute, CustomTypeConversion.ImportExport, value));
				}
				else if (destinationType == typeof(StringStorage))
				{
					return new StringStorage(customType.TypeConverter.ToString(element, attribute, CustomTypeConversion.Storage, value));
				}
				else
					throw new NotSupportedException();
			}
			else
				return customType.BaseConverter.ConvertTo(context, culture, value, destinationType);
		}

		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			if (customType.TypeEditor != null)
			{
				System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();

				// The editor adds its combo entries to a fresh list, which becomes the standard
				// values.
				customType.TypeEditor.GetComboValues(element, attribute, values);

				if (values != null)
					return new TypeConverter.StandardValuesCollection(values);
				else
					return new TypeConverter.StandardValuesCollection(new System.Collections.Generic.List<object>());
			}
			else
				return customType.BaseConverter.GetStandardValues(context);
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			// Standard values are offered for both combo box kinds, but only ComboBoxExclusive
			// restricts input to them, as GetStandardValuesExclusive shows.
			if (customType.TypeEditor != null)
				return customType.TypeEditor.EditorKind == CustomTypeEditorKind.ComboBox ||
					customType.TypeEditor.EditorKind == CustomTypeEditorKind.ComboBoxExclusive;
			else
				return customType.BaseConverter.GetStandardValuesSupported(context);
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			PatternCustomTypeDefinition customType;
			PatternInstanceElement element;
			SpecificationAttribute attribute;

			ReadContext(context, out customType, out element, out attribute);

			if (customType.TypeEditor != null)
				return customType.TypeEditor.EditorKind == CustomTypeEditorKind.ComboBoxExclusive;
			else
				return customType.BaseConverter.GetStandardValuesExclusive(context);
		}

		/// <summary>
		/// Takes the element attributes either directly from the context instance or from the owner
		/// of a PropertySpecDescriptor's manager, and throws ArgumentNullException when neither
		/// yields them. The descriptor's property-bag name is mapped back to the specification
		/// attribute name before the lookup.
		/// </summary>
		private void ReadContext(ITypeDescriptorContext context, out PatternCustomTypeDefinition customType, out PatternInstanceElement element, out SpecificationAttribute attribute)
		{
			if (context == null)
				throw new ArgumentNullException("context");


			PatternInstanceElementAttributes attributes = context.Instance as PatternInstanceElementAttributes;

			if (attributes == null)
			{
				Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor propDesc = context.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor;

				if (propDesc != null)
					attributes = propDesc.Manager.Owner as PatternInstanceElementAttributes;
			}

			if (attributes == null)
				throw new ArgumentNullException("context.Instance");

			element = attributes.Element;
			string attName = attributes.PropertyBagNameToAttributeName(context.PropertyDescriptor.Name);

			attribute = element.Specification.FindAttribute(attName);

			// The custom type definition found here drives every converter method of this class.
			customType = attribute.GetCustomTypeInfo().TypeDefinition;

		}
	}
}
