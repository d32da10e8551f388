/*
 * Offers a three-entry exclusive list of WEB_SECURITY_LEVELConsts values with High as the default.
 * The property applies to every model type except design. There is no visibility rule, so only
 * applicability depends on the model type read from PROP_MODELTYPE.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELWEB_SECURITY_LEVELResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each item pairs a security-level constant with its KBTexts display text. Name and value
		/// lookups below search this array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(WEB_SECURITY_LEVELConsts.UMPV,KBTexts.UMPV),			
			new ValuesItem(WEB_SECURITY_LEVELConsts.High,KBTexts.SECURITY_HIGH),
			new ValuesItem(WEB_SECURITY_LEVELConsts.Medium,KBTexts.SECURITY_MEDIUM),
		};

		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// High is returned for every bag. The true return marks it as a supplied default.
			value = WEB_SECURITY_LEVELConsts.High;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Design models return false; any other comparison result returns true.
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
