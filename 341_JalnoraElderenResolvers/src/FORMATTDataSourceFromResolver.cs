/*
 * Resolves a string choice among Values, Attributes and DataProvider. It covers user controls with
 * fixed or dynamic values and ControlType 4 or 7, which the ControlType table labels Dynamic Combo
 * Box and Dynamic List Box. The default, validation and applicability all key off that 4/7 test:
 * those types default to Attributes and cannot use Values. GetValues runs each table entry through
 * IsValid, so the offered list already excludes forbidden choices.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTDataSourceFromResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The stored value "DataProvider" differs from its display name "Data Provider", so
		/// conversions must use GetValue and GetName rather than treating name and value as
		/// interchangeable.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
                new ValuesItem("Values","Values"),
                new ValuesItem("Attributes","Attributes"),
                new ValuesItem("DataProvider","Data Provider"),
            };

		private static string[] m_dependencies = new string[] { "FormType", "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "ControlType" };

        /// <summary>
        /// ControlType 4 or 7 yields "Attributes" with a true result; every other case sets
        /// "Values" and returns false.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{			
			if (this.TypedCompare(propertyBag, "ControlType", 4) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 7) == 0)
			{
				value = "Attributes";
				return true;
			}
			else
			{
				value = "Values";
				return false;
			}
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
				this.TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Null and empty values are rejected first, before any per-choice rule runs.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			// Attributes is refused when IsUserControlWithDynamicValues equals false and
			// ControlType is neither 4 nor 7. For example, a control with that flag false and
			// ControlType 0 cannot pick it.
			if (this.TypedCompare(propertyBag, value, "Attributes") == 0 &&
				this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 && 
				(this.TypedCompare(propertyBag, "ControlType", 4) != 0 &&
                this.TypedCompare(propertyBag, "ControlType", 7) != 0))
			{
				return false;
			}
			// DataProvider is governed by exactly the same condition as Attributes.
			if (this.TypedCompare(propertyBag, value, "DataProvider") == 0 &&
				this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0 &&
				(this.TypedCompare(propertyBag, "ControlType", 4) != 0 &&
                this.TypedCompare(propertyBag, "ControlType", 7) != 0))
			{
				return false;
			}
			// Values is refused when IsUserControlWithFixedValues equals false or ControlType is 4
			// or 7. So ControlType 4 leaves only Attributes and DataProvider valid.
			if (this.TypedCompare(propertyBag, value, "Values") == 0)
			{
				if (this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0 ||
					(this.TypedCompare(propertyBag, "ControlType", 4) == 0 ||
                    this.TypedCompare(propertyBag, "ControlType", 7) == 0))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// At least one of four triggers must hold (a fixed-values flag, a dynamic-values flag, or
		/// ControlType 4 or 7), and then UserMode must be 1 in context.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 ||
				this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 ||
				this.TypedCompare(propertyBag, "ControlType", 4) == 0 ||
                this.TypedCompare(propertyBag, "ControlType", 7) == 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				{
					return true;
				}
			}
			return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
        	return Where(m_values, delegate(ValuesItem v)
                                   {
                                   	 return IsValid(propertyBag, v.Value);
                                   });
        }

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
