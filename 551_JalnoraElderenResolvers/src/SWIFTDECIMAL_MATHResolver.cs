/*
 * Resolves DECIMAL_MATH as a Yes/No choice stored as the codes Y and N, defaulting to Y. The class
 * has no validity rule and does not implement IVisibleResolver, so GetValues returns both entries
 * as they stand.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Default value:  Yes 
	/// Options : Yes - No<br/>
	/// </summary>
	internal sealed class SWIFTDECIMAL_MATHResolver : SWIFTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The stored codes Y and N pair with the display names Yes and No.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("N", "No"),
			new ValuesItem("Y", "Yes")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the stored code, not the display name Yes.
			value = "Y";
			return true;
        }

        #region IValues Members
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        #endregion

        #region IValues ( Get as Value ) Members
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

        public string[] GetDependencies()
        {
           return null;
        }
    }
}
