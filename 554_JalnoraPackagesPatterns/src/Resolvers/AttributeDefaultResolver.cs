/*
 * Supplies an attribute's default value. The static default from the specification is computed
 * once and cached, unless the attribute's custom flag contains the no-cache marker. Custom types
 * convert the default string through their pattern converter or their base converter, and theme
 * class types resolve it to a theme class reference on every call. A DefaultValueFrom expression
 * that evaluates to non-null overrides that value. GetDependencies tells the property system which
 * other properties the default reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class AttributeDefaultResolver : AttributeDynamicResolver<object>, IDefaultResolver
	{
		private object m_DefaultValue;
		/// <summary>
		/// Stays false while the no-cache flag is present, so the static default is rebuilt on each
		/// request.
		/// </summary>
		private bool m_DefaultValueCalculated;
		private const string NO_CACHE_DEFAULT = "FlagNoCacheDefault";
		private string[] m_Dependencies;

		public AttributeDefaultResolver(SpecificationAttribute attribute)
			: base(attribute)
		{
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (!m_DefaultValueCalculated)
			{
				if (Attribute.IsCustomType())
					ConvertCustomDefaultValue(properties);
				else
					m_DefaultValue = Attribute.GetDefaultValue();

				// Contains is a substring test on the flag text, so any flag string containing the
				// marker disables caching.
				if (!Attribute.CustomFlag.Contains(NO_CACHE_DEFAULT))
					m_DefaultValueCalculated = true;
			}

			// Theme class defaults are looked up against the current element's model on each call
			// and overwrite m_DefaultValue, whether or not it was cached.
			if (Attribute.IsThemeClassType())
				ConvertThemeClassDefaultValue(properties);

			// EvaluateExpression returns m_DefaultValue when there is no expression, when the
			// expression yields null, or after a failure. A null static default therefore reports
			// no default.
			value = EvaluateExpression(properties);
			return value != null;
		}

		protected override string Expression => Attribute.DefaultValueFrom;

		protected override object DefaultValue => m_DefaultValue;

		protected override object EvaluateExpressionOn(PatternInstanceElement element, string expression)
		{
			return XPathHelper.SelectValue(element, expression, Attribute.GetImplementationType());
		}

		private void ConvertCustomDefaultValue(IPropertyBag properties)
		{
			PatternCustomTypeDefinition customTypeDefinition = Attribute.GetCustomTypeInfo().TypeDefinition;

			// A pattern-specific converter takes precedence and receives the element. Otherwise
			// the base TypeConverter is used, with invariant culture when a descriptor context can
			// be built.
			if (customTypeDefinition.TypeConverter != null)
			{
				PatternInstanceElement element = ElementFrom(properties);
				m_DefaultValue = customTypeDefinition.TypeConverter.FromString(element, Attribute, CustomTypeConversion.ImportExport, Attribute.DefaultValue);
				return;
			}

			TypeDescriptorContext context = GetContext(properties);
			if (context != null)
				m_DefaultValue = customTypeDefinition.BaseConverter.ConvertFrom(context, CultureInfo.InvariantCulture, Attribute.DefaultValue);
			else
				m_DefaultValue = customTypeDefinition.BaseConverter.ConvertFrom(Attribute.DefaultValue);
		}

		/// <summary>
		/// Returns null when the bag has no PropertiesObject or no descriptor under the attribute's
		/// name, which sends the caller to the context-free conversion.
		/// </summary>
		private TypeDescriptorContext GetContext(IPropertyBag properties)
		{
			PropertiesObject propertiesObject = PropertiesObject.GetFrom(properties);
			if (propertiesObject == null)
				return null;

			PropertyManager.PropertySpecDescriptor descriptor = propertiesObject.GetPropertyDescriptor(Attribute.Name);
			if (descriptor == null)
				return null;

			return new TypeDescriptorContext(descriptor, propertiesObject);
		}

		private void ConvertThemeClassDefaultValue(IPropertyBag properties)
		{
			PatternInstanceElement element = ElementFrom(properties);
			if (element != null && !string.IsNullOrEmpty(Attribute.DefaultValue))
			{
				// A theme class found under the default's name wins. Only when none exists is the
				// declared converter type created and applied to the raw string; otherwise the
				// previous default stays.
				ThemeClass themeClass = ThemeClass.Get(element.InstancePart.Model, Attribute.DefaultValue);
				if (themeClass != null)
				{
					m_DefaultValue = new PatternThemeClassReference(themeClass);
				}
				else if (!string.IsNullOrEmpty(Attribute.Converter))
				{
					Type converterType = TypeLoader.GetType(Attribute.Converter);
					if (converterType != null)
					{
						// The converter type needs a public parameterless constructor; a type that
						// is not a TypeConverter leaves the default unchanged.
						TypeConverter converterInstance = Activator.CreateInstance(converterType) as TypeConverter;
						if (converterInstance != null)
							m_DefaultValue = converterInstance.ConvertFromString(Attribute.DefaultValue);
					}
				}
			}
		}

		public override string[] GetDependencies()
		{
			// Custom types take their dependencies from their type editor instead of the
			// expression. A custom type without an editor ends with an empty array, and that empty
			// result is cached like any other.
			if (m_Dependencies == null)
			{
				if (Attribute.IsCustomType())
				{
					IPatternCustomTypeEditor typeEditor = Attribute.GetCustomTypeInfo().TypeDefinition.TypeEditor;
					if (typeEditor != null)
					{
						List<SpecificationAttribute> attributes = new List<SpecificationAttribute>();
						typeEditor.GetDependencies(Attribute.ParentType, Attribute, attributes);

						m_Dependencies = attributes.Select(att => PatternInstanceElementAttributes.AttributeNameToPropertyBagName(att)).ToArray();
					}
				}
				else
				{
					m_Dependencies = base.GetDependencies();
				}

				if (m_Dependencies == null)
					m_Dependencies = new string[] { };
			}
			return m_Dependencies;
		}
	}
}
