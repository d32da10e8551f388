/*
 * Resolves DataSourceFromEdit, which picks where an edit control's values come from: "Attributes"
 * or "DataProvider". GetDefaultValue proposes "Attributes". GetValues filters the two-entry table
 * through IsValid, so "Data Provider" is offered only when ControlType is 2 and InputType or
 * EditAutocomplete is nonzero. IsApplicable uses the same edit-control test plus UserMode 1.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>DataSourceFromEdit</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPDataSourceFromEditProperty.PROP_TYPE)]
	internal sealed class EXOPROPDataSourceFromEditResolver: EXOPROPResourceResolverBase,
		IDefaultResolver,
		IValidResolver,
		IVisibleResolver,
		IApplyResolver,
		IValuesResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		/// <summary>
		/// Returns true unconditionally, so "Attributes" is the default in every state of the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Attributes";
			return true;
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
		/// Null and empty strings fail first. "DataProvider" then fails unless ControlType is 2 and
		/// at least one of InputType and EditAutocomplete is nonzero; for example, ControlType 2
		/// with InputType 0 and EditAutocomplete 1 accepts it. "Attributes" and any other non-empty
		/// value pass.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.Compare(propertyBag, value, null) == 0)
				return false;
			if(this.TypedCompare(propertyBag, value, "") == 0)
				return false;
			if(this.TypedCompare(propertyBag, value, "DataProvider") == 0)
				if(this.TypedCompare(propertyBag, "ControlType", 2) != 0 || (this.TypedCompare(propertyBag, "InputType", 0) == 0 && this.TypedCompare(propertyBag, "EditAutocomplete", 0) == 0))
					return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		/// <summary>
		/// Needs ControlType 2, then a nonzero InputType or EditAutocomplete, then UserMode 1, in
		/// that nesting order.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ControlType", 2) == 0)
				if(this.TypedCompare(propertyBag, "InputType", 0) != 0 || this.TypedCompare(propertyBag, "EditAutocomplete", 0) != 0)
					if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
						return true;
			return false;
		}

		#endregion
		#region IValuesResolver members ----------------------------------------------

		/// <summary>
		/// With ControlType 2 and both InputType and EditAutocomplete at 0, only "Attributes"
		/// survives the filter.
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

		private static ValuesItem[] m_values = new	ValuesItem[]
		{
			new ValuesItem("Attributes", "Attributes"),

			new ValuesItem("DataProvider", "Data Provider")
		};

		/// <summary>
		/// Lists every bag property that IsValid and IsApplicable read.
		/// </summary>
		private static string[] m_dependencies = new string[] 
		{
			"UserMode",
			"ControlType",
			"InputType",
			"EditAutocomplete"
		};

		#endregion
	}
}
