/*
 * Supplies the country property: a fixed table of countries, each keyed by id_ plus a two-letter
 * code, a default of id_US, and a visibility check that hides the property for any property bag.
 * Every lookup works on the one static table. GetValues hands it out directly, and the name and
 * value conversions pass it to helpers in QueryOutputFormatPropertiesObjectResourceResolverBase.
 * The output type is the only dependency, the same one the continent resolver declares, and
 * neither resolver reads the other's value.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Internal, so outside code reaches it through the factory key QueryOutputFormatCountry. It
	/// has no instance fields, so every instance gives the same answers.
	/// </summary>
	internal sealed class QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver : QueryOutputFormatPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The propertyBag is not read and the method always succeeds. id_US equals the first
		/// argument of the United States of America entry, so the default is one of the listed
		/// choices; changing either string alone would leave a default that matches no entry.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "id_US";
			return true;
		}
		/// <summary>
		/// Returns false whatever the bag holds, so this resolver never makes the property visible,
		/// whatever value the output type dependency has.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		/// <summary>
		/// Yields the static array itself, not a copy, so every caller gets the same entries in the
		/// same order as m_values, for any property bag.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver.m_values;
		}
		/// <summary>
		/// Conversion goes through the base helper with this table; that helper decides the result
		/// for a name that is not in the table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver.m_values, name);
		}
		/// <summary>
		/// Works the other way from GetValueFromName over the same table; the base helper also
		/// handles a value that matches no entry.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return base.GetName(QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver.m_values, value);
		}
		/// <summary>
		/// Returns false on every call, the same answer the continent resolver gives.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Returns the shared static array, not a copy. Its one entry, QueryOutputFormatOutputType,
		/// is also a key that the factory registers.
		/// </summary>
		public string[] GetDependencies()
		{
			return QueryOutputFormatPropertiesObjectQueryOutputFormatCountryResolver.m_dependencies;
		}
		/// <summary>
		/// One entry per country, each pairing id_ plus a two-letter code with a display name.
		/// Nothing here sorts the list, and GetValues yields it as it is, so the order of this
		/// array is the order callers see; moving an entry changes that order. Static initializers
		/// run before any member of the type is first used, so the methods above can rely on this
		/// table even though it is declared after them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("id_AF", "Afghanistan"),
			new ValuesItem("id_AL", "Albania"),
			new ValuesItem("id_DZ", "Algeria"),
			new ValuesItem("id_AD", "Andorra"),
			new ValuesItem("id_AO", "Angola"),
			new ValuesItem("id_AI", "Anguilla"),
			new ValuesItem("id_AG", "Antigua and Barbuda"),
			new ValuesItem("id_AR", "Argentina"),
			new ValuesItem("id_AM", "Armenia"),
			new ValuesItem("id_AU", "Australia"),
			new ValuesItem("id_AT", "Austria"),
			new ValuesItem("id_AZ", "Azerbaijan"),
			new ValuesItem("id_BH", "Bahrain"),
			new ValuesItem("id_BD", "Bangladesh"),
			new ValuesItem("id_BB", "Barbados"),
			new ValuesItem("id_BY", "Belarus"),
			new ValuesItem("id_BE", "Belgium"),
			new ValuesItem("id_BZ", "Belize"),
			new ValuesItem("id_BJ", "Benin"),
			new ValuesItem("id_BM", "Bermuda"),
			new ValuesItem("id_BT", "Bhutan"),
			new ValuesItem("id_BO", "Bolivia"),
			new ValuesItem("id_BA", "Bosnia and Herzegovina"),
			new ValuesItem("id_BW", "Botswana"),
			new ValuesItem("id_BR", "Brazil"),
			new ValuesItem("id_VG", "British Virgin Islands"),
			new ValuesItem("id_BN", "Brunei"),
			new ValuesItem("id_BG", "Bulgaria"),
			new ValuesItem("id_BF", "Burkina Faso"),
			new ValuesItem("id_BI", "Burundi"),
			new ValuesItem("id_KH", "Cambodia"),
			new ValuesItem("id_CM", "Cameroon"),
			new ValuesItem("id_CA", "Canada"),
			new ValuesItem("id_CV", "Cape Verde"),
			new ValuesItem("id_CF", "Central African Republic"),
			new ValuesItem("id_TD", "Chad"),
			new ValuesItem("id_CL", "Chile"),
			new ValuesItem("id_CN", "China"),
			new ValuesItem("id_CO", "Colombia"),
			new ValuesItem("id_KM", "Comoros"),
			new ValuesItem("id_CK", "Cook Islands"),
			new ValuesItem("id_CR", "Costa Rica"),
			new ValuesItem("id_HR", "Croatia"),
			new ValuesItem("id_CU", "Cuba"),
			new ValuesItem("id_CY", "Cyprus"),
			new ValuesItem("id_CZ", "Czech Republic"),
			new ValuesItem("id_CD", "Democratic Republic of the Congo"),
			new ValuesItem("id_DK", "Denmark"),
			new ValuesItem("id_DJ", "Djibouti"),
			new ValuesItem("id_DM", "Dominica"),
			new ValuesItem("id_DO", "Dominican Republic"),
			new ValuesItem("id_TL", "East Timor"),
			new ValuesItem("id_EC", "Ecuador"),
			new ValuesItem("id_EG", "Egypt"),
			new ValuesItem("id_SV", "El Salvador"),
			new ValuesItem("id_GQ", "Equatorial Guinea"),
			new ValuesItem("id_ER", "Eritrea"),
			new ValuesItem("id_EE", "Estonia"),
			new ValuesItem("id_SZ", "Eswatini"),
			new ValuesItem("id_ET", "Ethiopia"),
			new ValuesItem("id_FO", "Faroe Islands"),
			new ValuesItem("id_FJ", "Fiji"),
			new ValuesItem("id_FI", "Finland"),
			new ValuesItem("id_FR", "France"),
			new ValuesItem("id_GA", "Gabon"),
			new ValuesItem("id_GM", "Gambia"),
			new ValuesItem("id_GE", "Georgia"),
			new ValuesItem("id_DE", "Germany"),
			new ValuesItem("id_GH", "Ghana"),
			new ValuesItem("id_GR", "Greece"),
			new ValuesItem("id_GL", "Greenland"),
			new ValuesItem("id_GD", "Grenada"),
			new ValuesItem("id_GT", "Guatemala"),
			new ValuesItem("id_GN", "Guinea"),
			new ValuesItem("id_GW", "Guinea Bissau"),
			new ValuesItem("id_GY", "Guyana"),
			new ValuesItem("id_HT", "Haiti"),
			new ValuesItem("id_HN", "Honduras"),
			new ValuesItem("id_HU", "Hungary"),
			new ValuesItem("id_IS", "Iceland"),
			new ValuesItem("id_IN", "India"),
			new ValuesItem("id_ID", "Indonesia"),
			new ValuesItem("id_IR", "Iran"),
			new ValuesItem("id_IQ", "Iraq"),
			new ValuesItem("id_IE", "Ireland"),
			new ValuesItem("id_IL", "Israel"),
			new ValuesItem("id_IT", "Italy"),
			new ValuesItem("id_CI", "Ivory Coast"),
			new ValuesItem("id_JM", "Jamaica"),
			new ValuesItem("id_JP", "Japan"),
			new ValuesItem("id_JO", "Jordan"),
			new ValuesItem("id_KZ", "Kazakhstan"),
			new ValuesItem("id_KE", "Kenya"),
			new ValuesItem("id_KI", "Kiribati"),
			new ValuesItem("id_XK", "Kosovo"),
			new ValuesItem("id_KW", "Kuwait"),
			new ValuesItem("id_KG", "Kyrgyzstan"),
			new ValuesItem("id_LA", "Laos"),
			new ValuesItem("id_LV", "Latvia"),
			new ValuesItem("id_LB", "Lebanon"),
			new ValuesItem("id_LS", "Lesotho"),
			new ValuesItem("id_LR", "Liberia"),
			new ValuesItem("id_LY", "Libya"),
			new ValuesItem("id_LI", "Liechtenstein"),
			new ValuesItem("id_LT", "Lithuania"),
			new ValuesItem("id_LU", "Luxembourg"),
			new ValuesItem("id_MG", "Madagascar"),
			new ValuesItem("id_MW", "Malawi"),
			new ValuesItem("id_MY", "Malaysia"),
			new ValuesItem("id_MV", "Maldives"),
			new ValuesItem("id_ML", "Mali"),
			new ValuesItem("id_MT", "Malta"),
			new ValuesItem("id_MH", "Marshall Islands"),
			new ValuesItem("id_MR", "Mauritania"),
			new ValuesItem("id_MU", "Mauritius"),
			new ValuesItem("id_MX", "Mexico"),
			new ValuesItem("id_FM", "Micronesia"),
			new ValuesItem("id_MD", "Moldova"),
			new ValuesItem("id_MC", "Monaco"),
			new ValuesItem("id_MN", "Mongolia"),
			new ValuesItem("id_ME", "Montenegro"),
			new ValuesItem("id_MA", "Morocco"),
			new ValuesItem("id_MZ", "Mozambique"),
			new ValuesItem("id_MM", "Myanmar"),
			new ValuesItem("id_NA", "Namibia"),
			new ValuesItem("id_NR", "Nauru"),
			new ValuesItem("id_NP", "Nepal"),
			new ValuesItem("id_NL", "Netherlands"),
			new ValuesItem("id_NZ", "New Zealand"),
			new ValuesItem("id_NI", "Nicaragua"),
			new ValuesItem("id_NE", "Niger"),
			new ValuesItem("id_NG", "Nigeria"),
			new ValuesItem("id_KP", "North Korea"),
			new ValuesItem("id_MK", "North Macedonia"),
			new ValuesItem("id_NO", "Norway"),
			new ValuesItem("id_OM", "Oman"),
			new ValuesItem("id_PK", "Pakistan"),
			new ValuesItem("id_PW", "Palau"),
			new ValuesItem("id_PA", "Panama"),
			new ValuesItem("id_PS", "Palestine"),
			new ValuesItem("id_PG", "Papua New Guinea"),
			new ValuesItem("id_PY", "Paraguay"),
			new ValuesItem("id_PE", "Peru"),
			new ValuesItem("id_PH", "Philippines"),
			new ValuesItem("id_PL", "Poland"),
			new ValuesItem("id_PT", "Portugal"),
			new ValuesItem("id_PR", "Puerto Rico"),
			new ValuesItem("id_QA", "Qatar"),
			new ValuesItem("id_CG", "Republic of the Congo"),
			new ValuesItem("id_RO", "Romania"),
			new ValuesItem("id_RU", "Russia"),
			new ValuesItem("id_RW", "Rwanda"),
			new ValuesItem("id_KN", "Saint Kitts and Nevis"),
			new ValuesItem("id_LC", "Saint Lucia"),
			new ValuesItem("id_VC", "Saint Vincent and the Grenadines"),
			new ValuesItem("id_WS", "Samoa"),
			new ValuesItem("id_SM", "San Marino"),
			new ValuesItem("id_ST", "São Tomé and Príncipe"),
			new ValuesItem("id_SA", "Saudi Arabia"),
			new ValuesItem("id_SN", "Senegal"),
			new ValuesItem("id_RS", "Serbia"),
			new ValuesItem("id_SC", "Seychelles"),
			new ValuesItem("id_SL", "Sierra Leone"),
			new ValuesItem("id_SG", "Singapore"),
			new ValuesItem("id_SK", "Slovakia"),
			new ValuesItem("id_SI", "Slovenia"),
			new ValuesItem("id_SB", "Solomon Islands"),
			new ValuesItem("id_SO", "Somalia"),
			new ValuesItem("id_ZA", "South Africa"),
			new ValuesItem("id_KR", "South Korea"),
			new ValuesItem("id_SS", "South Sudan"),
			new ValuesItem("id_ES", "Spain"),
			new ValuesItem("id_LK", "Sri Lanka"),
			new ValuesItem("id_SD", "Sudan"),
			new ValuesItem("id_SR", "Suriname"),
			new ValuesItem("id_SE", "Sweden"),
			new ValuesItem("id_CH", "Switzerland"),
			new ValuesItem("id_SY", "Syria"),
			new ValuesItem("id_TW", "Taiwan"),
			new ValuesItem("id_TJ", "Tajikistan"),
			new ValuesItem("id_TZ", "Tanzania"),
			new ValuesItem("id_TH", "Thailand"),
			new ValuesItem("id_BS", "The Bahamas"),
			new ValuesItem("id_TG", "Togo"),
			new ValuesItem("id_TK", "Tokelau"),
			new ValuesItem("id_TO", "Tonga"),
			new ValuesItem("id_TT", "Trinidad and Tobago"),
			new ValuesItem("id_TN", "Tunisia"),
			new ValuesItem("id_TR", "Turkey"),
			new ValuesItem("id_TM", "Turkmenistan"),
			new ValuesItem("id_TV", "Tuvalu"),
			new ValuesItem("id_UG", "Uganda"),
			new ValuesItem("id_UA", "Ukraine"),
			new ValuesItem("id_AE", "United Arab Emirates"),
			new ValuesItem("id_GB", "United Kingdom"),
			new ValuesItem("id_US", "United States of America"),
			new ValuesItem("id_UY", "Uruguay"),
			new ValuesItem("id_UZ", "Uzbekistan"),
			new ValuesItem("id_VU", "Vanuatu"),
			new ValuesItem("id_VA", "Vatican City"),
			new ValuesItem("id_VE", "Venezuela"),
			new ValuesItem("id_VN", "Vietnam"),
			new ValuesItem("id_EH", "Western Sahara"),
			new ValuesItem("id_YE", "Yemen"),
			new ValuesItem("id_ZM", "Zambia"),
			new ValuesItem("id_ZW", "Zimbabwe")
		};
		/// <summary>
		/// Same single dependency as the continent resolver. Because it is a static field, every
		/// instance returns this one array.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"QueryOutputFormatOutputType"
		};
	}
}
