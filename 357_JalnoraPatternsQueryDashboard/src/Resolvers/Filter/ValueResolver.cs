/*
 * Validates and defaults scalar filter values for numeric, character, boolean, GUID and GeoPoint
 * data types. BaseValueResolver binds a property name to DataType; a non-empty value passes if it
 * names a dashboard parameter of the filter's data type, or otherwise if it is valid text for that
 * type. Value, LowerValue and UpperValue add defaults read from the matching name property, while
 * MinValue and MaxValue only validate.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class BaseValueResolver : SingleVariableResolver, IValidResolver
	{
		public BaseValueResolver(string thisPropertyName) 
			: base(thisPropertyName, true, "DataType", "") { }

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			bool isValid;
			string sDataType = propertyBag.GetPropertyValue<string>("DataType");
			// Any other DataType, such as Date, is accepted here without checks.
			if ((sDataType == "Numeric (without decimals)") ||
				(sDataType == "Numeric (with decimals)") ||
				(sDataType == "Character") ||
				(sDataType == "Boolean") ||
				(sDataType == "GUID") ||
				(sDataType == "GeoPoint"))
			{
				string sValue;
				bool isEmpty;
				if (value == null)
				{
					sValue = "";
					isEmpty = true;
				}
				else
				{
					// Any object is compared through ToString, so a value is empty only when its
					// text is empty.
					sValue = value.ToString();
					isEmpty = sValue == "";
				}

				if (!isEmpty)
				{
					//Check that the parameter exist
					PatternInstanceElementAttributes element = ((PropertyManager)propertyBag).Owner as PatternInstanceElementAttributes;
					// Assumes the owner is a PatternInstanceElementAttributes; its pattern
					// instance supplies the dashboard parameters to match against.
					PatternBase instance = element.Element.Instance;
					bool isFilterCollection = propertyBag.GetPropertyValue<string>("FilterType") == "Collection";

					// The parameter check runs on the raw text before type parsing, so a reference
					// such as "&Ids" passes when that parameter exists even though it is not a
					// valid number.
					if (ResolverHelper.IsDashboardParameter(instance, sValue, new List<string> { sDataType }, isFilterCollection))
					{
						isValid = true;
					}
					else
					{
						isValid = DataTypeEditor.IsValid(sValue, sDataType);
					}
				}
				else
				{
					isValid = true;
				}
			}
			else
			{
				isValid = true;
			}

			return isValid;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}
	}

	internal class ValueResolver : BaseValueResolver, IDefaultResolver
	{
		public ValueResolver() : base("Value") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = ResolverHelper.GetFilterDefaultValue(properties, "Name", false);
			return true;
		}
	}

	internal class LowerValueResolver : BaseValueResolver, IDefaultResolver
	{
		public LowerValueResolver() : base("LowerValue") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = ResolverHelper.GetFilterDefaultValue(properties, "NameLowerValue", false);
			return true;
		}
	}

	internal class UpperValueResolver : BaseValueResolver, IDefaultResolver
	{
		public UpperValueResolver() : base("UpperValue") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = ResolverHelper.GetFilterDefaultValue(properties, "NameUpperValue", false);
			return true;
		}
	}

	internal class MinValueResolver : BaseValueResolver
	{
		public MinValueResolver() : base("MinValue") { }
	}

	internal class MaxValueResolver : BaseValueResolver
	{
		public MaxValueResolver() : base("MaxValue") { }
	}
}
