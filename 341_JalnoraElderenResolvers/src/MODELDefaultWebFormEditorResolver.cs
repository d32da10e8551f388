/*
 * Offers a two-entry exclusive choice between DefaultWebFormEditorConsts values, with
 * AbstractLayout as the default. The property applies only to design models. It is hidden only for
 * a prototype model whose user interface is not mobile. The reported dependencies are exactly the
 * two properties the visibility check reads.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELDefaultWebFormEditorResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each item pairs an editor constant with its KBTexts display text. Name-to-value lookups
		/// below search this array, so its entries define the full set of accepted choices.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(DefaultWebFormEditorConsts.AbstractLayout,KBTexts.WEBFORM_ABSTRACT),			
			new ValuesItem(DefaultWebFormEditorConsts.HTML,KBTexts.WEBFORM_HTML)
									
		};

		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default does not depend on the bag. A model where IsApplicable returns false is
			// still given AbstractLayout here.
			value = DefaultWebFormEditorConsts.AbstractLayout;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hiding needs both tests to be true. For example, a prototype with a mobile interface
			// stays visible.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicability is keyed to model type alone; the user interface is not consulted
			// here.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
				return true;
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
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			// Maps a stored value back to its display name through the base class helper over
			// m_values.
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
