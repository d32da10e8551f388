/*
 * Resolver for the document type property. It defaults to "100" and serves a fixed static list of
 * code/name pairs as the choices, converting between the two through ResolverBase's GetValue and
 * GetName over that list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DocumentPWFDocTypeResolver : DocumentResourceResolverBase, IDefaultResolver, IValuesResolver
	{
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // "100" is the code of the "Other" entry in m_values, so the default has a name in the
            // list.
            value = "100";
            return true;
        }

        #endregion IDefaultResolver Members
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

        /// <summary>
        /// Returning false limits the property to a single code from the list rather than a
        /// combination.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        #endregion IValuesResolver Members

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion IResolver Members

        #region Private

        /// <summary>
        /// Codes are strings and are not kept in numeric order: "50" and "51" follow "62". The
        /// array is static, so every instance shares it.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("1", "MS Word"),
			new ValuesItem("2", "MS Excel"),
			new ValuesItem("3", "MS Power Point"),
			new ValuesItem("20", "Pdf"),
			new ValuesItem("31", "OO Text Document"),
			new ValuesItem("32", "OO Spreadsheet"),
			new ValuesItem("33", "OO Presentation"),
			new ValuesItem("41", "Star Writer"),
			new ValuesItem("42", "Star Calc"),
			new ValuesItem("43", "Star Impress"),
			new ValuesItem("60", "Image GIF"),
			new ValuesItem("61", "Image JPEG"),
			new ValuesItem("62", "Image BMP"),
			new ValuesItem("50", "Text"),
			new ValuesItem("51", "XML"),
			new ValuesItem("70", "Zip File"),
			new ValuesItem("100", "Other"),
		};


		#endregion Private
	}
}
