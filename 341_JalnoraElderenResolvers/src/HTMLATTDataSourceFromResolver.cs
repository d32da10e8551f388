/*
 * Resolves the data source of a user control as "Values", "Attributes" or "DataProvider". The
 * choice depends on whether the control has fixed values, dynamic values, or is a dynamic combo or
 * list box (ControlType 4 or 7). GetDefaultValue, IsValid and IsApplicable all read the same three
 * properties. GetValues filters the table through IsValid, so the offered choices never contradict
 * validation.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTDataSourceFromResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// The stored values are the strings "Values", "Attributes" and "DataProvider". The display
		/// name differs only for the last one, "Data Provider".
		/// </summary>
		static private ValuesItem[] m_values = new ValuesItem[]{
																   new ValuesItem("Values","Values"),
																   new ValuesItem("Attributes","Attributes"),
																   new ValuesItem("DataProvider", "Data Provider")
															   };
        static private string[] m_dependencies = new string[] { "IsUserControlWithFixedValues", "IsUserControlWithDynamicValues", "ControlType" } ;

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The dynamic control types 4 and 7 default to "Attributes" and return true. Every
			// other type gets "Values" with a false result.
			if(TypedCompare(propertyBag, "ControlType", 4) == 0
			|| TypedCompare(propertyBag, "ControlType", 7) == 0)
			{
				value = "Attributes";
				return true;
			}
			value = "Values";
			return false;
		}

		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 
				|| CompareFromContext (propertyBag, "FormType", "Text") == 0) 
				return false;
			return true;

		}
		#endregion
		#region IValidResolver
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null or empty value is rejected before any of the rules below are checked.
			if(Compare (propertyBag, value, null) == 0)
				return false;
			if (TypedCompare (propertyBag, value, "") == 0)
				return false;

			// "Attributes" is allowed only when IsUserControlWithDynamicValues is not false or
			// ControlType is 4 or 7. For example, ControlType 0 with dynamic values false rejects
			// it.
			if(TypedCompare(propertyBag, value, "Attributes") == 0 &&
				TypedCompare (propertyBag, "IsUserControlWithDynamicValues", false) == 0 &&
				TypedCompare (propertyBag, "ControlType", 4) != 0 &&
				TypedCompare (propertyBag, "ControlType", 7) != 0)
			{
				return false;
			}
			// DataProvider follows exactly the same rule as Attributes, so these two choices are
			// always accepted or rejected together.
			if(TypedCompare(propertyBag, value, "DataProvider") == 0 &&
				TypedCompare (propertyBag, "IsUserControlWithDynamicValues", false) == 0 &&
				TypedCompare (propertyBag, "ControlType", 4) != 0 &&
				TypedCompare (propertyBag, "ControlType", 7) != 0)
			{
				return false;
			}


			// "Values" is refused when fixed values are false or the type is dynamic (4 or 7). For
			// example, ControlType 4 leaves only Attributes and DataProvider, while ControlType 0
			// with fixed values true and dynamic values false leaves only Values.
			if(TypedCompare(propertyBag, value, "Values") == 0 &&
				(TypedCompare (propertyBag, "IsUserControlWithFixedValues", false)== 0 ||
				TypedCompare (propertyBag, "ControlType", 4) == 0  ||
				TypedCompare (propertyBag, "ControlType", 7) == 0))
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The property applies when any one of the four conditions holds, and UserMode is 1 is
			// required in every case.
			if( (TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0
				|| TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0
				||TypedCompare (propertyBag, "ControlType", 4) == 0
				|| TypedCompare (propertyBag, "ControlType", 7) == 0)  
				&& TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
				return true;
			return false; 
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		#region IValuesResolver
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			// The list offered is the table filtered through IsValid, so it changes whenever the
			// flags or ControlType change.
			return Where (m_values, v => IsValid (propertyBag, v.Value));
		}

		public object GetValueFromName (string name)
		{
			return base.GetValue (m_values, name);
		}
		public string GetNameFromValue (object value)
		{
			return base.GetName (m_values, value);
		}

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		#endregion
	}
}
