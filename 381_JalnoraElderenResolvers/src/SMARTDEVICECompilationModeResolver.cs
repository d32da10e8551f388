/*
 * Resolves a two-option mode setting that defaults to COMPILATION_MODE_DEVELOPMENT and is hidden
 * when ANDROID compares to false. The static m_values table feeds the option list and both lookup
 * directions. Its development value is the one several other resolvers test CompilationMode
 * against to hide their settings.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICECompilationModeResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// The default must match a stored value in m_values for GetNameFromValue to find its
			// label.
			value = "COMPILATION_MODE_DEVELOPMENT";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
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
		/// The stored values are the first strings. Example:
		/// GetNameFromValue("COMPILATION_MODE_DISTRIBUTION") resolves through GetName to the entry
		/// labelled Distribution.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("COMPILATION_MODE_DEVELOPMENT", "Development"),
			new ValuesItem("COMPILATION_MODE_DISTRIBUTION", "Distribution"),
		};
		#region IResolver Members
		private static String[] m_dependencies = new String[] {
			"ANDROID",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
