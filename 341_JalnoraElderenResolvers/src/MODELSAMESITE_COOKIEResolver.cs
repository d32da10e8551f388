/*
 * Offers a four-entry exclusive list of SAMESITE_COOKIEConsts values with Lax as the default. The
 * property applies to every model type except design. No visibility rule is given, so model type
 * affects applicability only, and PROP_MODELTYPE is the single dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELSAMESITE_COOKIEResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Unspecified is paired with DONT_SPECIFY and None with NONE. These are separate entries,
		/// so they store different values.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(SAMESITE_COOKIEConsts.Unspecified, KBTexts.DONT_SPECIFY),
			new ValuesItem(SAMESITE_COOKIEConsts.None, KBTexts.NONE),
			new ValuesItem(SAMESITE_COOKIEConsts.Lax, KBTexts.LAX),
			new ValuesItem(SAMESITE_COOKIEConsts.Strict, KBTexts.STRICT),
		};

		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Lax is returned for every bag. The true return means callers treat it as a real
			// default.
			value = SAMESITE_COOKIEConsts.Lax;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A design model gives false; every other model type gives true. This is the reverse
			// of the design-only resolvers.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IValuesResolver Members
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
			// Reverse lookup through the base class helper over the same four items.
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
