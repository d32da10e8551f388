/*
 * Resolves a single-choice setting with two fixed options. It defaults to EmulatorDevice and is
 * hidden when the ANDROID property compares to false. The static m_values table drives the option
 * list and both name/value lookups. ANDROID is declared as the one property the visibility test
 * reads.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEANDROID_EXEC_TYPEResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "EmulatorDevice";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// A zero TypedCompare result against false hides the setting. Any nonzero result shows
			// it.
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
			// Delegates to the inherited GetValue helper over the same m_values table that
			// GetValues returns, so lookups and the list cannot drift apart.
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
		/// The first string of each pair is the stored value; the default EmulatorDevice matches
		/// the first entry. Only one entry may be chosen, since non-exclusive values are not
		/// supported.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("EmulatorDevice", "Emulator or Device"),
			new ValuesItem("KBN", "EldeRen Project Navigator"),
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
