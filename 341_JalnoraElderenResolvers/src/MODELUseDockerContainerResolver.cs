/*
 * Supplies a yes/no property with a default of no that is hidden for design models. Both list
 * entries use the same KBTexts text as value and name. The visibility check reads only
 * PROP_MODELTYPE, which is the single reported dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELUseDockerContainerResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region Static members
		/// <summary>
		/// Value and name are the same string in each item, so GetValueFromName returns the text it
		/// was given for either listed entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(KBTexts.YES,KBTexts.YES),
			new ValuesItem(KBTexts.NO,KBTexts.NO),
		};

		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is KBTexts.NO regardless of the bag.
			value = KBTexts.NO;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A design model hides the property; all other model types show it.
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
