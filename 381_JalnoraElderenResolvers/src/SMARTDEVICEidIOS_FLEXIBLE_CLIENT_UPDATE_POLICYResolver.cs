/*
 * Resolves a two-option policy setting that defaults to idDefinedByGenerator and is hidden when
 * IOS compares to false. The static m_values table serves the option list and both directions of
 * lookup. IOS is its only dependency.
 */
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidIOS_FLEXIBLE_CLIENT_UPDATE_POLICYResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "idDefinedByGenerator";
			return true;
		}
		public bool IsVisible (IPropertyBag propertyBag)
		{
			// Keys visibility off IOS rather than ANDROID. A zero result against false hides it.
			if (TypedCompare(propertyBag, "IOS", false) == 0)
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
			// Both lookups use the inherited helpers over m_values. Example: the name
			// idSpecificVersion maps to the entry labelled Custom.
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
		/// The first string of each pair is the stored value; the default idDefinedByGenerator is
		/// the first entry. Only one value may be chosen.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idDefinedByGenerator", "Defined by Generator"),
			new ValuesItem("idSpecificVersion", "Custom"),
		};
		#region IResolver Members
		private static String[] m_dependencies = new String[] {
			"IOS",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion
	}
}
