/*
 * Supplies a two-choice yes/no property with a fixed default of yes. The property is hidden when
 * the model type compares equal to the design model type. PROP_MODELTYPE is the only property the
 * visibility check reads, and it is the only dependency reported.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELCommitOnExitResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Each item uses the same KBTexts text for both its parts, so a name and its value are
		/// identical strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(KBTexts.YES, KBTexts.YES),
			new ValuesItem(KBTexts.NO, KBTexts.NO)
		};

		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The bag is not read; every model type gets KBTexts.YES, and returning true reports
			// that a default exists.
			value = KBTexts.YES;
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A design model hides the property; every other comparison result falls through to
			// visible.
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
