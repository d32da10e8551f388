/*
 * Offers a four-entry exclusive list of DefaultFormLayoutConsts templates for a model property.
 * Unlike the similar resolvers, it implements no default, so this resolver supplies none. The
 * property applies only to design models. It is hidden only for a prototype model whose user
 * interface is not mobile.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELidDefaultFormLayoutResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each template constant is paired with its KBTexts display text. Lookups in both
		/// directions search this array, so it defines the full set of accepted templates.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(DefaultFormLayoutConsts.FlatTemplate,KBTexts.FlatTemplate),			
			new ValuesItem(DefaultFormLayoutConsts.UnanimoTemplate,KBTexts.UnanimoTemplate),
			new ValuesItem(DefaultFormLayoutConsts.CarmineTemplate,KBTexts.CarmineTemplate),
			new ValuesItem(DefaultFormLayoutConsts.FioriTemplate,KBTexts.FioriTemplate)
		};

		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Trace: a non-mobile prototype is hidden. A mobile prototype and a design model are
			// visible.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// True only when the model type compares equal to design.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
				return true;
			return false;
		}
		#endregion

		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The same static array is returned on every call, so callers share one instance and
			// must not modify it.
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
