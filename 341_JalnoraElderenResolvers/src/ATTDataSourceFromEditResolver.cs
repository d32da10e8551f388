/*
 * Resolves the edit data-source choice between "Attributes" and "DataProvider", defaulting to
 * "Attributes". GetValues filters the list through IsValid, so "DataProvider" is offered only for
 * a Char control with a non-zero InputType or EditAutocomplete. IsApplicable applies that same
 * condition and adds UserMode "1". Other resolvers here depend on the chosen value: the
 * DataProvider edit resolvers apply on "DataProvider", and the item resolvers' edit branch applies
 * on "Attributes".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDataSourceFromEditResolver : ATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Always writes "Attributes" and returns true, whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Attributes";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (CompareFromContext(propertyBag, "UserMode", "1") != 0 || CompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;

			return true;
		}
		#endregion

		#region IValidResolver Members
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0) return false;
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			// Example: ControlType Char with InputType 0 and EditAutocomplete 0 rejects
			// "DataProvider", while setting either of them to 1 accepts it. Any non-Char control
			// rejects "DataProvider", and "Attributes" is always accepted.
			if (TypedCompare(propertyBag, value, "DataProvider") == 0 && (TypedCompare(propertyBag, "ControlType", BaseType.Char) != 0
				|| (TypedCompare(propertyBag, "InputType", 0) == 0 && TypedCompare(propertyBag, "EditAutocomplete", 0) == 0))) return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Unlike IsValid, this also requires UserMode "1".
			if (TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && (TypedCompare(propertyBag, "InputType", 0) != 0 ||
				TypedCompare(propertyBag, "EditAutocomplete", 0) != 0 ) && CompareFromContext(propertyBag, "UserMode", "1") == 0)
				return true;

			return false;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Re-runs IsValid on each entry of m_values, so the offered list follows the bag's
			// ControlType, InputType and EditAutocomplete.
			return Where(m_values, (v) => IsValid(propertyBag, v.Value));
		}

		/// <summary>
		/// Lookup is done by the base helper over the same m_values table that GetNameFromValue
		/// uses.
		/// </summary>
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
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Private data
		/// <summary>
		/// Candidate values; "Attributes" comes first and matches the default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem("Attributes", "Attributes"),
			new ValuesItem("DataProvider", "Data Provider")
		};

		/// <summary>
		/// Bag properties read by IsValid and IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ControlType", "InputType", "EditAutocomplete" };
		#endregion
	}
}
