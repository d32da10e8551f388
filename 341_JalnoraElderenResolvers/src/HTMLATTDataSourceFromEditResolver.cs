/*
 * Resolves where an Edit control takes its data from, either "Attributes" or "DataProvider". The
 * default is always "Attributes". DataProvider is refused unless the control is an Edit
 * (ControlType 2) whose InputType or EditAutocomplete is nonzero. The property applies under that
 * same Edit condition and only when UserMode is 1. It is shown only in UserMode 1 and never on
 * Text forms.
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
	internal sealed class HTMLATTDataSourceFromEditResolver : HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValidResolver, IValuesResolver
	{
		static private ValuesItem[] m_values = new ValuesItem[]{

																   new ValuesItem("Attributes","Attributes"),
																   new ValuesItem("DataProvider", "Data Provider")
															   };
        /// <summary>
        /// These names are the properties whose values IsValid and IsApplicable read from the bag.
        /// </summary>
        static private string[] m_dependencies = new string[] { "ControlType", "InputType", "EditAutocomplete" } ;


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is unconditional and always reported as set, whatever the bag contains.
			value = "Attributes";
			return true;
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
			// Null and empty values are rejected first, so neither can pass as a choice.
			if(Compare (propertyBag, value, null) == 0)
				return false;
			if (TypedCompare (propertyBag, value, "") == 0)
				return false;

			// DataProvider needs ControlType 2 together with a nonzero InputType or
			// EditAutocomplete. For example, ControlType 2 with InputType 0 and EditAutocomplete 0
			// rejects DataProvider, and ControlType 0 rejects it regardless of the other two.
			if(TypedCompare(propertyBag, value, "DataProvider") == 0 &&
				(TypedCompare (propertyBag, "ControlType", 2)!= 0 ||
				(TypedCompare (propertyBag, "InputType", 0) == 0 && TypedCompare (propertyBag, "EditAutocomplete", 0) == 0)))
			{
				return false;
			}
			return true;

		}

		#endregion
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This mirrors the DataProvider condition in IsValid: whenever the property applies at
			// all, DataProvider is a valid choice. UserMode 1 must also hold.
			if(TypedCompare (propertyBag, "ControlType", 2) == 0 &&
				(TypedCompare (propertyBag, "InputType", 0) != 0 ||
				TypedCompare (propertyBag, "EditAutocomplete", 0) != 0))
			{
				if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) 
					return true;
			}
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
			// IsValid filters the entries, so "Attributes" is always offered and "Data Provider"
			// only under the Edit condition checked above.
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
