/*
 * Supplies the choices and default for a call protocol property. Five value/display pairs live in
 * one static array, and the default is INTERNAL. Listing and lookups in both directions all read
 * that same array through the base class helpers, so a new entry shows up everywhere at once.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVCALL_PROTOCOLResolver : DPRVResourceResolverBase, IDefaultResolver, IValuesResolver
    {

        /// <summary>
        /// The first argument of each item is the stored value and the second is the text shown to
        /// the user. The default below must be one of these stored values.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("INTERNAL", "Internal"),
            new ValuesItem("HTTP", "HTTP"),
            new ValuesItem("CLINE", "Command Line"),
            new ValuesItem("SOAP", "SOAP"),
            new ValuesItem("EJB", "Enterprise Java Bean")
        };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This is the stored value of the first entry, shown as "Internal".
			value = "INTERNAL";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// The base class helper searches the same shared array that GetValues returns.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Only one of the listed choices may be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
