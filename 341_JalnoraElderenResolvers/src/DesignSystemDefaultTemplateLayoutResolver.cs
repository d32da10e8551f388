/*
 * Resolver for the DesignSystem DefaultTemplateLayout property, a single choice among four
 * template names. GetDefaultValue gives CarmineTemplate on every call, matching the DefaultValue
 * that the DesignSystem definition loader sets on the same property. GetValues offers the static
 * table below.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DesignSystemDefaultTemplateLayoutResolver : DesignSystemResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "CarmineTemplate";
			return true;
		}

		#endregion
        #region IValuesResolver

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return base.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return base.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion
		
        #region Dependencies

        public string[] GetDependencies()
        {
			return null;
        }

        #endregion
            
        #region Enum

        /// <summary>
        /// Each entry uses one string as both value and display text. CarmineTemplate must stay in
        /// this table for the default to remain a listed choice.
        /// </summary>
        private static readonly ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("FlatTemplate", "FlatTemplate"),
			new ValuesItem("UnanimoTemplate", "UnanimoTemplate"),
			new ValuesItem("CarmineTemplate", "CarmineTemplate"),
			new ValuesItem("FioriTemplate", "FioriTemplate")
		};

	    #endregion
	}
}
