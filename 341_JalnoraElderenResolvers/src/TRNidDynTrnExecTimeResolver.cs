/*
 * Resolves a choice between idDynTrnExecTime_CREATION and idDynTrnExecTime_DYNAMIC, defaulting to
 * CREATION, and applies only while idIsDynTrn is true. The DYNAMIC code is the one
 * TRNidDynTrnUpdatePolicyResolver tests when it chooses its default.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNidDynTrnExecTimeResolver : TRNResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		public TRNidDynTrnExecTimeResolver() { }

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This must equal the code of the first entry in m_values.
			value = "idDynTrnExecTime_CREATION";
			return true;
		}

		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This is the same rule as in TRNidDynTrnDPResolver: the property applies only when
			// idIsDynTrn is exactly true.
			if (TypedCompare(propertyBag, "idIsDynTrn", true) == 0) //Dynamic Transaction
				return true;
			return false;
		}

		#endregion
		#region IValuesResolver Members


		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("idDynTrnExecTime_CREATION", "Populate data"),
			new ValuesItem("idDynTrnExecTime_DYNAMIC", "Retrieve data")
		};
		/// <summary>
		/// idIsDynTrn is listed because IsApplicable reads it.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idIsDynTrn" };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
