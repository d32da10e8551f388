/*
 * Holds the rules for a direction setting stored as 0 or 1 and listed as "Horizontal" or
 * "Vertical". The default is 1, and it counts as a default only for variables. Visibility uses the
 * shared UserMode/FormType rule, but IsApplicable returns false for every property bag. The static
 * m_values table backs the offered list and the name/value conversions done by the base class.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlDirectionResolver : FORMATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values;
		private static string[] m_dependencies;
		public string[] GetDependencies()
		{
			return FORMATTControlDirectionResolver.m_dependencies;
		}

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			bool isDefault;
			// The value is 1 in both branches. The return value tells the caller whether that 1
			// counts as a default, which is true only when isVariable compares equal to true.
			if (base.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 1;
				isDefault = true;
			}
			else
			{
				value = 1;
				isDefault = false;
			}
			return isDefault;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			bool isVisible;
			if ((base.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ? true : base.TypedCompare(propertyBag, "FormType", "Text") == 0))
			{
				isVisible = false;
			}
			else
			{
				isVisible = true;
			}
			return isVisible;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FORMATTControlDirectionResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FORMATTControlDirectionResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FORMATTControlDirectionResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		static FORMATTControlDirectionResolver()
		{
			// Stored values are integers. The 1 set by GetDefaultValue is the stored value of the
			// "Vertical" entry.
			FORMATTControlDirectionResolver.m_values = new ValuesItem[]
			{
				new ValuesItem(0, "Horizontal"),
				new ValuesItem(1, "Vertical")
			};
			FORMATTControlDirectionResolver.m_dependencies = new string[]
			{
				"FormType",
				"isVariable"
			};
		}
	}
}
