/*
 * Offers a five-entry exclusive list of document types, from DocType.None to HTML5, with HTML5 as
 * the fixed default. Visibility ends up depending on the model type. The property is shown only
 * when the model type compares equal to prototype and the user interface is mobile. Both
 * properties read by that check are reported as dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELDocumentTypeResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// DocType.None is paired with the DONT_SPECIFY text, so choosing it stores DocType.None
		/// rather than leaving the value empty.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(DocType.None,KBTexts.DONT_SPECIFY),			
			new ValuesItem(DocType.HTML4,KBTexts.DocTypeHTML4Transitional),
			new ValuesItem(DocType.HTML4S,KBTexts.DocTypeHTML4Strict),
			new ValuesItem(DocType.XHTML1,KBTexts.DocTypeXHTML1Transitional),
			new ValuesItem(DocType.HTML5,KBTexts.DocTypeHTML5)
									
		};

		/// <summary>
		/// PROP_USERINTERFACE is listed because the first visibility test reads it.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// HTML5 is returned for every bag, and the true return marks the default as supplied.
			value = DocType.HTML5;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Trace through both tests: prototype plus non-mobile returns false at the first test.
			// A non-prototype model returns false at the second. Only prototype plus mobile
			// reaches true.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			if(Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) != CONSTS.TRUE)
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
