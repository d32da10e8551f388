/*
 * Resolves an autocomplete mode chosen from three numeric values, defaulting to 0, for non-formula
 * Char attributes that are not user controls. Unlike the data-source resolvers, GetValues returns
 * the full table without consulting the bag. A non-zero value here is one of the conditions that
 * let ATTDataSourceFromEditResolver accept "DataProvider" and let the item-values resolvers apply.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTEditAutocompleteResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default 0 is the first entry in m_values and always counts as supplied.
			value = 0;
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

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Needs ControlType Char, idATTISFORMULA not equal to true, UserMode "1" and
			// IsUserControl equal to false. For example, a Char formula attribute is excluded.
			if (TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && TypedCompare(propertyBag, "idATTISFORMULA", true) != 0
				&& CompareFromContext(propertyBag, "UserMode", "1") == 0
				&& TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Every entry is offered, whatever the bag holds.
			return m_values;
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

		#endregion
 
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
		#region Private data
		/// <summary>
		/// The three selectable modes; 0 is the one that leaves the data-source and item-values
		/// conditions unmet.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem(0, "No"),
			new ValuesItem(1, "OnRequest"),
			new ValuesItem(2, "Incremental")
		};

		private static string[] m_dependencies = new string[] { "AttID", "InputType", "ControlItemDescription", "ControlType", "idATTISFORMULA", "IsUserControl"};
		#endregion
	}
}
