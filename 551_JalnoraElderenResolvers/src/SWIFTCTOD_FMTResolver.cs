/*
 * Resolves the hidden CTOD_FMT property, a date format choice defaulting to L. Unlike the
 * resolvers with an IsValid rule, GetValues returns the whole m_values array unfiltered, and the
 * same array drives name/value translation through the base GetValue and GetName helpers.
 * IsVisible returns false for every bag.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT - (IDOC Designer - SAP interaction ).<br/>
	/// Date format used with <c>ctod(...)</c> and <c>ToCharN(,'.')</c>: ENG, SPA, YMD, ENG4, SPA4, Y4MD or "L" (language depentdent). <br/>
	/// Possible values: ENG-SPA-YMD-ENG4-SPA4-Y4MD-L<br/>
	/// Default: L
	/// </summary>
    internal sealed class SWIFTCTOD_FMTResolver : SWIFTResourceResolverBase,
        IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        #region IValue
        /// <summary>
        /// Each value code is paired with the pattern it displays: for example, ENG shows mm/dd/yy
        /// and Y4MD shows yyyy/mm/dd, while L is the language-dependent choice.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ENG", "mm/dd/yy"),
			new ValuesItem("SPA", "dd/mm/yy"),
			new ValuesItem("YMD", "yy/mm/dd"),
			new ValuesItem("ENG4", "mm/dd/yyyy"),
			new ValuesItem("SPA4", "dd/mm/yyyy"),
			new ValuesItem("Y4MD", "yyyy/mm/dd"),
			new ValuesItem("L", "Language Dependent")
		};

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "L";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        #endregion

        #region IValues ( Get as Value )
        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }
        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }
        /// <summary>
        /// A single format is selected, never a combination of several.
        /// </summary>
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
