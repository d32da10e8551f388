/*
 * Keeps custom-typed attributes consistent with the attributes they depend on. AddHandlers asks
 * each custom type editor which attributes its attribute depends on and inverts that into a map
 * from each depended-on attribute to its dependants. It then registers one handler on each
 * depended-on property. When that property is set or reset, the handler checks each dependant's
 * current value and resets it if the value is no longer among the combo values that dependant's
 * editor offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeAfterSetHandler : AttributeBaseResolver, IAfterSetValueHandler
	{
		private readonly IList<SpecificationAttribute> m_Dependants;

		public static void AddHandlers(PropDefinitionCollection properties, SpecificationType elementType)
		{
			// Keys are the attributes depended on and values are the attributes depending on them;
			// e.g. if B and C both depend on A, A maps to [B, C] and A gets a single handler
			// covering both.
			MultiDictionary<SpecificationAttribute, SpecificationAttribute> dependencies = new MultiDictionary<SpecificationAttribute, SpecificationAttribute>();

			foreach (SpecificationAttribute attribute in elementType.Attributes.Where(a => a.IsCustomType()))
			{
				IPatternCustomTypeEditor typeEditor = attribute.GetCustomTypeInfo().TypeDefinition.TypeEditor;

				// Custom-typed attributes without an editor declare no dependencies and are never
				// dependants.
				if (typeEditor != null)
				{
					List<SpecificationAttribute> dependsOn = new List<SpecificationAttribute>();
					typeEditor.GetDependencies(elementType, attribute, dependsOn);

					foreach (SpecificationAttribute dependFor in dependsOn)
						dependencies.Add(dependFor, attribute);
				}
			}
				
			foreach (SpecificationAttribute dependFor in dependencies.Keys)
			{
				string propertyName = PatternInstanceElementAttributes.AttributeNameToPropertyBagName(dependFor);
				properties[propertyName].Resolvers.Add(new AttributeAfterSetHandler(dependFor, dependencies[dependFor]));
			}
		}

		public AttributeAfterSetHandler(SpecificationAttribute attribute, IList<SpecificationAttribute> dependants)
			: base(attribute)
		{
			m_Dependants = dependants;
		}

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Setting and resetting the watched property both trigger the same check, because
			// either can change the valid choices for the dependants.
			ResetInvalidDependants(ElementFrom(properties));
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			ResetInvalidDependants(ElementFrom(properties));
		}

		private void ResetInvalidDependants(PatternInstanceElement element)
		{
			// The loop variable walks the dependants, each of which has an editor because
			// AddHandlers only adds attributes whose editor is non-null.
			foreach (SpecificationAttribute dependFor in m_Dependants)
			{
				string propertyName = PatternInstanceElementAttributes.AttributeNameToPropertyBagName(dependFor);
				// A dependant still at its default, or holding null, is left untouched; only an
				// explicit value is checked against the current choices.
				if (element.Attributes.IsPropertyDefault(propertyName))
					continue;

				object value = element.Attributes.GetPropertyValue(propertyName);
				if (value == null)
					continue;

				List<object> values = new List<object>();
				dependFor.GetCustomTypeInfo().TypeDefinition.TypeEditor.GetComboValues(element, dependFor, values);

				// Equality uses the values' Equals through List.Contains, so the stored value must
				// match a combo value's type as well as its content.
				if (!values.Contains(value))
					element.Attributes.ResetProperty(propertyName);
			}
		}
	}
}
