/*
 * Offers a four-entry exclusive list of HTTP_PROTOCOLConsts values, with Unsecure as the default.
 * Unlike the design-only resolvers, this property applies to every model type except design. No
 * visibility rule is given. PROP_MODELTYPE is the only input read.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELHTTP_PROTOCOLResolver : MODELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// The order here is the order GetValues returns. The None entry is paired with the
		/// DONT_SPECIFY text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(HTTP_PROTOCOLConsts.UMPV,KBTexts.UMPV),			
			new ValuesItem(HTTP_PROTOCOLConsts.Unsecure,KBTexts.UNSECURE),
			new ValuesItem(HTTP_PROTOCOLConsts.Secure,KBTexts.SECURE),
			new ValuesItem(HTTP_PROTOCOLConsts.None,KBTexts.DONT_SPECIFY),
		};

		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is fixed at Unsecure for every bag, including design models where the
			// property does not apply.
			value = HTTP_PROTOCOLConsts.Unsecure;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This is the inverse of the image and layout resolvers: a design model gives false,
			// and any other result gives true.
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
