/*
 * Resolves an input-type choice between 0 and 1, defaulting to 0, for non-formula Char attributes
 * that are not user controls, in UserMode "1". The full value table is always offered. A non-zero
 * InputType enables the edit data-source choice in ATTDataSourceFromEditResolver, and
 * ATTControlItemDescriptionResolver and the edit field-specifier resolvers require it.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTInputTypeResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default 0 matches the first entry and leaves the InputType-dependent resolvers
			// inactive unless EditAutocomplete is non-zero.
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
			// Same condition as ATTEditAutocompleteResolver: a Char control, not a formula, not a
			// user control, in UserMode "1".
			if (TypedCompare(propertyBag, "ControlType", BaseType.Char) == 0 && TypedCompare(propertyBag, "idATTISFORMULA", true) != 0 && 
				CompareFromContext(propertyBag, "UserMode", "1") == 0 && TypedCompare(propertyBag, "IsUserControl", false) == 0)
				return true;

			return false;
		}
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returned unfiltered, so both entries are always offered.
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
		/// Numeric values 0 and 1 are what the other resolvers compare InputType against 0 with.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem(0, "Values"),
			new ValuesItem(1, "Descriptions")
		};

		private static string[] m_dependencies = new string [] { "AttID", "ControlType", "idATTISFORMULA", "IsUserControl"};
		#endregion
	}
}
