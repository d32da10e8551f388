using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Commit on exit is hidden when the call protocol is EJB and the transaction type is
	/// container.
	/// </summary>
	[Serializable]
	internal sealed class TRNCommitOnExitResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";

			return true;
		}

		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			//When communication protocol is Enterprise JavaBean and the Type of Variables (TRN TYPE) is Transaction we don't want to see this property, because a EJB transaction always commit on exit.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "EJB") == 0) //EJB
			{
				// Both conditions must hold; EJB with any other transaction type keeps the setting
				// visible.
				if (TypedCompare(propertyBag, "idTRN_Type", "idTRN_Type_CONTAINER") == 0) //Container
				{
					return false;
				}
			}
			return true;
		}
		#endregion

		#region IValuesResolver Members


		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};
		/// <summary>
		/// Lists both settings that IsVisible reads, so visibility is recomputed when either one
		/// changes.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
			"CALL_PROTOCOL",
			"idTRN_Type"
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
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
	}
}
