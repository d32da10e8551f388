/*
 * Resolves the CLUSTERED_PRIMARY_KEY property. It defaults to "Yes" and offers two fixed choices,
 * "Yes" (Clustered) and "No" (Not clustered). The property is hidden when MAIN_DS compares as
 * false, and it applies only when PRIMARY_KEY_TYPE compares as "IDX". Name and value lookups go
 * through the base class helpers over the shared static m_values table, and GetDependencies names
 * the two properties those checks read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERCLUSTERED_PRIMARY_KEYResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the stored value "Yes", which is the first entry in m_values.
			// Returning true reports that a default is supplied.
			value = "Yes";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// TypedCompare returning 0 against false hides the property. Any other result leaves
			// it visible.
			if (this.TypedCompare(propertyBag, "MAIN_DS", false) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The property applies only when PRIMARY_KEY_TYPE compares as "IDX". For any other key
			// type it does not apply.
			if (this.TypedCompare(propertyBag, "PRIMARY_KEY_TYPE", "IDX") == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IValuesResolver Members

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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// Each item pairs a stored value with its display text. GetValues returns this array as
		/// is, so this order is the order the choices are enumerated.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Clustered"),
			new ValuesItem("No", "Not clustered")
		};

		/// <summary>
		/// Names the two properties that IsVisible and IsApplicable read. A check on any other
		/// property would need its name added here.
		/// </summary>
		private static string[] m_dependencies = new string[] 
		{ 
			"MAIN_DS",
			"PRIMARY_KEY_TYPE"
		};
	}
}
