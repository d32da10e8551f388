/*
 * Resolves an update policy choice between UPDATABLE and READONLY. Its default is derived from
 * idIsDynTrn and idDynTrnExecTime, and both are listed as dependencies. Unlike the other DynTrn
 * resolvers, it has no apply or visibility check.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNidDynTrnUpdatePolicyResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public TRNidDynTrnUpdatePolicyResolver() { }

		#region IDefaultResolver Members

		/// <summary>
		/// Both conditions must hold: idIsDynTrn true together with idDynTrnExecTime DYNAMIC gives
		/// READONLY and true. For example, idIsDynTrn true with CREATION falls through to
		/// UPDATABLE.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// No need to include the Read Only policy if the execution time is not dynamic
			if ((TypedCompare(propertyBag, "idIsDynTrn", true) == 0) && (TypedCompare(propertyBag, "idDynTrnExecTime", "idDynTrnExecTime_DYNAMIC") == 0))
			{
				value = "idDynTrnUpdatePolicy_READONLY";
				return true;
			}

			// Every other combination leaves UPDATABLE in the out value, but the method returns
			// false.
			value = "idDynTrnUpdatePolicy_UPDATABLE";
			return false;
		}

		#endregion
		#region IValuesResolver Members


		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("idDynTrnUpdatePolicy_UPDATABLE", "Updatable"),
			new ValuesItem("idDynTrnUpdatePolicy_READONLY", "Read Only"),
		};

		/// <summary>
		/// These match the two properties GetDefaultValue reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsDynTrn", "idDynTrnExecTime" };

		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
