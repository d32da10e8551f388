/*
 * Resolves a two-option setting defaulting to idEnableSmartCache, with no visibility rule and no
 * dependencies. The static m_values table drives the option list and both name/value lookups.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEsmart_cache_controller_generationResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// The default must equal a stored value in m_values so the lookups can map it to a
			// label.
			value = "idEnableSmartCache";
			return true;
		}
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName (string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue (object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}
		#endregion
		/// <summary>
		/// The first string is stored, the second shown. Example:
		/// GetNameFromValue("idDisableSmartCache") yields the Off label through GetName. Only one
		/// value may be selected.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idEnableSmartCache", "On"),
			new ValuesItem("idDisableSmartCache", "Off"),
		};
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
