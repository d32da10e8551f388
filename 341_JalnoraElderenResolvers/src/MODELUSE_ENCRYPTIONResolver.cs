/*
 * Offers a four-entry exclusive list of USE_ENCRYPTIONConsts values with NO as the default. The
 * property applies to every model type except design. No visibility rule is given. PROP_MODELTYPE
 * is the only input read and the only dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELUSE_ENCRYPTIONResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each item pairs an encryption constant with its KBTexts display text. The lookup methods
		/// below search this array, so it defines every accepted choice.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(USE_ENCRYPTIONConsts.UMPV,KBTexts.UMPV),			
			new ValuesItem(USE_ENCRYPTIONConsts.NO, KBTexts.NO),
			new ValuesItem(USE_ENCRYPTIONConsts.SESSION, KBTexts.SESSION),
			new ValuesItem(USE_ENCRYPTIONConsts.SITE, KBTexts.SITE),
		};

		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is USE_ENCRYPTIONConsts.NO for every bag, including design models where
			// the property does not apply.
			value = USE_ENCRYPTIONConsts.NO;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A design model returns false and any other model type returns true.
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
