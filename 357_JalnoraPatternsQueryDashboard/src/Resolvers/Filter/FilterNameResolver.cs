/*
 * Supplies a default and a validity check for a filter's name property. When ControlDynamic is set
 * and ControlItemValues points to a valid attribute, the default is that attribute's name;
 * otherwise it is the ControlName value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class FilterNameResolver: IDefaultResolver, IResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties.GetPropertyValue<bool>("ControlDynamic"))
			{
				AttributeVariableReference elementItemValues = properties.GetPropertyValue<AttributeVariableReference>("ControlItemValues");
				if(InstanceHelper.ValidAttReference(elementItemValues))
				{
					Attribute attribute = elementItemValues.TypedObject as Attribute;
					value = attribute.Name;
				}
				else
				{
					value = "";
				}
			}
			else
			{
				value = "";
			}

			// Catches both non-dynamic controls and dynamic controls whose item values reference
			// is not a valid attribute.
			if (value.ToString() == "")
            {
				value = properties.GetPropertyValue<string>("ControlName");
            }

			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Dynamic" };
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null counts as valid, so an unset name is not flagged.
			return (value == null) || ResolverHelper.ValidName(value.ToString());
		}
	}
}
