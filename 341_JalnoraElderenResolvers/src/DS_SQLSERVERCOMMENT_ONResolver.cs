/*
 * Resolves the COMMENT_ON property as a single choice between "No" and "Yes", defaulting to "No".
 * The property is hidden when MAIN_DS compares as false. Name and value lookups map through the
 * static m_values table, and MAIN_DS is its only dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERCOMMENT_ONResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is "No", which matches the first entry in m_values.
			value = "No";
			return true;

		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// TypedCompare on MAIN_DS against false returning 0 hides the property. Any other
			// result shows it.
			if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
			{
				return false;

			}
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;

		}
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);

		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);

		}
		/// <summary>
		/// Returning false means only one of the listed values can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;

		}

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;

		}

		#endregion

		/// <summary>
		/// Here stored value and display text are the same string, so GetValueFromName and
		/// GetNameFromValue return the text they receive for these two entries.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

		// Dependencies of MAIN_DS.
		private static string[] m_dependencies = new string[] 
		{ 
			"MAIN_DS"
		};
	}
}
