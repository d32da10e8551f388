/*
 * Resolves DataSourceFrom, which picks "Values", "Attributes" or "DataProvider" as the source of a
 * control's values. The choice depends on ControlType and the user-control flags. Dynamic controls
 * (ControlType 4 or 7, or a dynamic-values user control) may use attributes or a provider, while
 * fixed-values user controls may use values. GetDefaultValue, IsValid and IsApplicable all read
 * these same properties, and GetValues offers only the entries IsValid accepts.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataSourceFrom</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataSourceFromProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataSourceFromResolver: EXOPROPResourceResolverBase,
		IDefaultResolver,
		IValidResolver,
		IVisibleResolver,
		IApplyResolver,
		IValuesResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		/// <summary>
		/// ControlType 4 or 7 yields "Attributes" with true. Otherwise the value is "Values" but
		/// the return is false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if((this.TypedCompare(propertyBag, "ControlType", 4) == 0) || (this.TypedCompare(propertyBag, "ControlType", 7) == 0))
			{
				value = "Attributes";
				return true;
			}
			value = "Values";
			return false;
		}

		#endregion
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) != 0)
				return false;
			if(this.TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		#endregion
		#region IValidResolver members -----------------------------------------------

		/// <summary>
		/// After the null and empty-string checks, each source has its own rule. "Attributes" and
		/// "DataProvider" fail when IsUserControlWithDynamicValues is false and ControlType is
		/// neither 4 nor 7. "Values" fails when IsUserControlWithFixedValues is false or
		/// ControlType is 4 or 7. Example: ControlType 0 with the dynamic flag false and the fixed
		/// flag true accepts only "Values". ControlType 4 accepts "Attributes" and "DataProvider"
		/// but not "Values".
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.Compare(propertyBag, value, null) == 0)
				return false;
			if(this.TypedCompare(propertyBag, value, "") == 0)
				return false;
			if(this.TypedCompare(propertyBag, value, "Attributes") == 0)
				if(this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0)
					if((this.TypedCompare(propertyBag, "ControlType", 4) != 0) && (this.TypedCompare(propertyBag, "ControlType", 7) != 0))
						return false;
			if(this.TypedCompare(propertyBag, value, "DataProvider") == 0)
				if(this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0)
					if((this.TypedCompare(propertyBag, "ControlType", 4) != 0) && (this.TypedCompare(propertyBag, "ControlType", 7) != 0))
						return false;
			if(this.TypedCompare(propertyBag, value, "Values") == 0)
				if((this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0) || (this.TypedCompare(propertyBag, "ControlType", 4) == 0) || (this.TypedCompare(propertyBag, "ControlType", 7) == 0))
					return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		/// <summary>
		/// Applies in UserMode 1 for a fixed-values or dynamic-values user control, or for
		/// ControlType 4 or 7. A plain combo box with ControlType 0 and neither flag gets no
		/// DataSourceFrom.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0 || this.TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0 || (this.TypedCompare(propertyBag, "ControlType", 4) == 0) || (this.TypedCompare(propertyBag, "ControlType", 7) == 0))
				if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
					return true;
			return false;
		}

		#endregion
		#region IValuesResolver members ----------------------------------------------

		/// <summary>
		/// The filtered list changes with ControlType and the two user-control flags, the same
		/// properties named in m_dependencies.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return Where(m_values, delegate(ValuesItem v) { return this.IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return m_dependencies; }

		#endregion
		#region PRIVATE members ------------------------------------------------------

		/// <summary>
		/// Each entry pairs a stored string with its display name. Only "DataProvider" differs from
		/// its label, which reads "Data Provider".
		/// </summary>
		private static ValuesItem[] m_values = new	ValuesItem[]
		{
			new ValuesItem("Values", "Values"),

			new ValuesItem("Attributes", "Attributes"),

			new ValuesItem("DataProvider", "Data Provider")
		};

		private static string[] m_dependencies = new string[] 
		{
			"UserMode",
			"IsUserControlWithFixedValues",
			"IsUserControlWithDynamicValues",
			"ControlType"
		};

		#endregion
	}
}
