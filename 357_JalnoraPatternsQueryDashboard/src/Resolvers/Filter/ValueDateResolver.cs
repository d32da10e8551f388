/*
 * Validates and defaults date-typed filter values. BaseValueDateResolver binds a property name to
 * DataType and checks a value only when DataType is Date or DateTime. Empty values and the today
 * marker pass, parameter references must name a dashboard parameter of that type, and other text
 * must be valid for the type. Value, LowerValue and UpperValue variants also default from the
 * matching filter name property, while the Min and Max variants only validate.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.GXplorer.Common;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Patterns.QueryDashboard.Helpers;
using System.Collections.Generic;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class BaseValueDateResolver : SingleVariableValueDateResolver, IValidResolver
	{
		public BaseValueDateResolver(string thisPropertyName) : base(thisPropertyName, "DataType") { }

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			bool isValid;
			string sDataType = propertyBag.GetPropertyValue<string>("DataType");
			if ((sDataType == "Date") || (sDataType == "DateTime"))
			{
				QueryParameterValueDate currentDate = value as QueryParameterValueDate;
				string sValue = "";
				bool isEmpty = false;
				if (value == null)
				{
					sValue = "";
					isEmpty = true;
				}
				else
				{
					// A string is used as is; a QueryParameterValueDate is converted, and counts
					// as empty when its text equals the null date or null datetime text.
					sValue = (value is string) ? value.ToString() : currentDate.ConvertToString();
					isEmpty = (value is string) ? sValue == "" : (sValue == DateTimeHelper.STR_NULL_DATE) || (sValue == DateTimeHelper.STR_NULL_DATETIME);
				}

				if (!isEmpty)
				{
					// The today and parameter checks need the typed object, so a plain string
					// value skips both and goes straight to type parsing.
					if (currentDate != null && currentDate.IsToday)
						return true;

					if (currentDate != null && currentDate.IsParameter)
					{
						//Check that the parameter exist
						PatternInstanceElementAttributes element = ((PropertyManager)propertyBag).Owner as PatternInstanceElementAttributes;
						PatternBase instance = element.Element.Instance;
						bool isFilterCollection = propertyBag.GetPropertyValue<string>("FilterType") == "Collection";

						return ResolverHelper.IsDashboardParameter(instance, sValue, new List<string> { sDataType }, isFilterCollection);
					}

					isValid = DataTypeEditor.IsValid(sValue, sDataType);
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

	internal class ValueDateResolver : BaseValueDateResolver, IDefaultResolver
	{
		public ValueDateResolver() : base("ValueDate") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The default is derived from the filter's Name property; false is passed here where
			// the collection resolver passes true.
			value = ResolverHelper.GetFilterDefaultValue(properties, "Name", false);
			return true;
		}
	}

	internal class LowerValueDateResolver : BaseValueDateResolver, IDefaultResolver
	{
		public LowerValueDateResolver() : base("LowerValueDate") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = ResolverHelper.GetFilterDefaultValue(properties, "NameLowerValue", false);
			return true;
		}
	}


	internal class UpperValueDateResolver : BaseValueDateResolver, IDefaultResolver
	{
		public UpperValueDateResolver() : base("UpperValueDate") { }

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = ResolverHelper.GetFilterDefaultValue(properties, "NameUpperValue", false);
			return true;
		}
	}

	internal class MinValueDateResolver : BaseValueDateResolver
	{
		public MinValueDateResolver() : base("MinValueDate") { }
	}

	internal class MaxValueDateResolver : BaseValueDateResolver
	{
		public MaxValueDateResolver() : base("MaxValueDate") { }
	}
}
