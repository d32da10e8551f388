/*
 * Validates required attributes. A value is required when the attribute is NotNull, is the key
 * attribute, or its NotNullIf expression selects an element; otherwise any value is valid. A
 * required string must be non-empty. Any other required value must be non-null and, when the
 * property has a converter, must differ from what that converter makes of an empty string.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeValidResolver : AttributeConditionalResolver, IValidResolver
	{
		public AttributeValidResolver(SpecificationAttribute attribute)
			: base(attribute)
		{
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The expression is evaluated only when the static flags do not already require a
			// value.
			if (Attribute.NotNull || Attribute.IsKeyAttribute || EvaluateExpression(propertyBag))
			{
				if (value is string s)
					return !String.IsNullOrEmpty(s);

				if (value == null)
					return false;

				PropertyManager propertyManager = propertyBag as PropertyManager;
				if (propertyManager != null)
				{
					PropertyManager.PropertySpecDescriptor descriptor = propertyManager.GetPropertyDescriptor(Attribute.Name);
					TypeConverter converter = descriptor?.Converter;
					if (converter != null)
					{
						TypeDescriptorContext context = new TypeDescriptorContext(descriptor, propertyBag);
						try
						{
							// E.g. if the converter turns "" into 0, a value of 0 counts as empty
							// and fails. If the conversion throws, the value is accepted.
							return !Equals(converter.ConvertFrom(context, CultureInfo.InvariantCulture, ""), value);
						}
						catch
						{
						}
					}
				}
			}
			return true;
		}

		protected override string Expression => Attribute.NotNullIf;

		protected override bool DefaultValue => false;

		/// <summary>
		/// Overrides the base expression scan and reports no dependencies.
		/// </summary>
		public override string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
