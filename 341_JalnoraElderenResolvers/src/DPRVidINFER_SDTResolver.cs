/*
 * Supplies the two idINFER_SDT choices, "infer if SDT is dynamic" and "no", and defaults to the
 * "no" choice. Both the read-only and visibility rules depend on idIsDynTrnDP: when it matches
 * true, the property is locked and hidden. The output SDT resolver compares idINFER_SDT with the
 * stored value of the first entry and becomes read-only on a match. Changing that stored string
 * here therefore changes when the output SDT property is locked.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVidINFER_SDTResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
    {

        /// <summary>
        /// These stored values are also referenced by the output SDT resolver, which compares
        /// against the first one as a literal.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC", "Yes, if SDT is dynamic"),
            new ValuesItem("idINFER_STRUCTURE_NO", "No"),
        };

        /// <summary>
        /// This is the only property that IsReadOnly and IsVisible read.
        /// </summary>
        private static string[] m_dependencies = new string[] { "idIsDynTrnDP"};

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This default does not lock the output SDT property, because it is not the value that
            // resolver compares against.
            value = "idINFER_STRUCTURE_NO";
            return true;
        }

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A result of 0 from TypedCompare is treated as idIsDynTrnDP matching true.
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				// The same condition that locks the property also hides it, as in the other
				// idIsDynTrnDP-dependent resolvers.
				return false;
			}
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The two entries are always returned in the same order, whatever the bag holds.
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
			// Only one inference mode may be selected at a time.
			return false;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            // idIsDynTrnDP is returned as the one dependency.
            return m_dependencies;
        }

        #endregion
    }
}
