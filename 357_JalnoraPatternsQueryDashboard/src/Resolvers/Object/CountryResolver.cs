/*
 * Supplies a default two-letter country code string for a property when defaults are resolved.
 * GetDefaultValue fetches the object through ResolverHelper.GetKBObject. Only when that object is
 * a QueryObject does it read the Country option from its structure part's DefaultOutputFormat and
 * map it through one large switch. Objects of any other kind, and options without a case, get
 * "US". GetDependencies names Name, Type and Region as the properties this default depends on. The
 * class holds no state, so the two methods can be called in any order and any number of times.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects;


namespace Jalnora.Patterns.QueryDashboard.Resolvers.Object
{
	/// <summary>
	/// Top-level class with no access modifier, so it is internal to its assembly. It has no
	/// fields, so one instance can serve every call, and the whole mapping lives in the switch
	/// below.
	/// </summary>
	class CountryResolver : IDefaultResolver
	{
		/// <summary>
		/// Returns true on every path, so a caller never sees a failed lookup. value is always set
		/// to a non-null string, as the out parameter requires. Example: a query whose default
		/// output format has Country set to Brazil yields "BR", and a non-query object yields "US".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The object is looked up from the property bag rather than passed in, so the result
			// depends on whichever object ResolverHelper finds for these properties.
			KBObject kbObject = ResolverHelper.GetKBObject(properties);
			// The is test is false for null, so a missing object takes the else branch and gets
			// "US".
			if (kbObject is QueryObject)
			{
				// The as cast cannot give null here because the is test has just passed. C#
				// rejects two case labels with the same constant, so every option listed below has
				// its own distinct value, and the order of the cases has no effect on which one
				// matches.
				switch ((kbObject as QueryObject).QueryStructurePart.DefaultOutputFormat.Country)
				{
					// Each case assigns one two-letter string and breaks. An option with no case
					// here gets the "US" default below without any error.
					case QueryOutputFormat.CountryOption.Afghanistan:
						value = "AF";
						break;
					case QueryOutputFormat.CountryOption.Albania:
						value = "AL";
						break;
					case QueryOutputFormat.CountryOption.Algeria:
						value = "DZ";
						break;
					case QueryOutputFormat.CountryOption.Andorra:
						value = "AD";
						break;
					case QueryOutputFormat.CountryOption.Angola:
						value = "AO";
						break;
					case QueryOutputFormat.CountryOption.Anguilla:
						value = "AI";
						break;
					case QueryOutputFormat.CountryOption.AntiguaAndBarbuda:
						value = "AG";
						break;
					case QueryOutputFormat.CountryOption.Argentina:
						value = "AR";
						break;
					case QueryOutputFormat.CountryOption.Armenia:
						value = "AM";
						break;
					case QueryOutputFormat.CountryOption.Australia:
						value = "AU";
						break;
					case QueryOutputFormat.CountryOption.Austria:
						value = "AT";
						break;
					case QueryOutputFormat.CountryOption.Azerbaijan:
						value = "AZ";
						break;
					// A combined option maps to the code of its first-named country only.
					// BahrainAndQatar gives "BH", while the separate Qatar option further down
					// gives "QA".
					case QueryOutputFormat.CountryOption.BahrainAndQatar:
						value = "BH";
						break;
					case QueryOutputFormat.CountryOption.Bangladesh:
						value = "BD";
						break;
					case QueryOutputFormat.CountryOption.Barbados:
						value = "BB";
						break;
					case QueryOutputFormat.CountryOption.Belarus:
						value = "BY";
						break;
					case QueryOutputFormat.CountryOption.Belgium:
						value = "BE";
						break;
					case QueryOutputFormat.CountryOption.Belize:
						value = "BZ";
						break;
					case QueryOutputFormat.CountryOption.Benin:
						value = "BJ";
						break;
					case QueryOutputFormat.CountryOption.Bermuda:
						value = "BM";
						break;
					case QueryOutputFormat.CountryOption.Bhutan:
						value = "BT";
						break;
					case QueryOutputFormat.CountryOption.Bolivia:
						value = "BO";
						break;
					case QueryOutputFormat.CountryOption.BosniaAndHerzegovina:
						value = "BA";
						break;
					case QueryOutputFormat.CountryOption.Botswana:
						value = "BW";
						break;
					case QueryOutputFormat.CountryOption.Brazil:
						value = "BR";
						break;
					case QueryOutputFormat.CountryOption.BritishVirginIslands:
						value = "VG";
						break;
					case QueryOutputFormat.CountryOption.Brunei:
						value = "BN";
						break;
					case QueryOutputFormat.CountryOption.Bulgaria:
						value = "BG";
						break;
					case QueryOutputFormat.CountryOption.BurkinaFaso:
						value = "BF";
						break;
					case QueryOutputFormat.CountryOption.Burundi:
						value = "BI";
						break;
					// A code need not begin with the first letter of the option name. Cambodia
					// maps to "KH", Chad to "TD" and Comoros to "KM", so a lookup built from name
					// prefixes would not reproduce this table.
					case QueryOutputFormat.CountryOption.Cambodia:
						value = "KH";
						break;
					case QueryOutputFormat.CountryOption.Cameroon:
						value = "CM";
						break;
					case QueryOutputFormat.CountryOption.Canada:
						value = "CA";
						break;
					case QueryOutputFormat.CountryOption.CapeVerde:
						value = "CV";
						break;
					case QueryOutputFormat.CountryOption.CentralAfricanRepublic:
						value = "CF";
						break;
					case QueryOutputFormat.CountryOption.Chad:
						value = "TD";
						break;
					case QueryOutputFormat.CountryOption.Chile:
						value = "CL";
						break;
					case QueryOutputFormat.CountryOption.China:
						value = "CN";
						break;
					case QueryOutputFormat.CountryOption.Colombia:
						value = "CO";
						break;
					case QueryOutputFormat.CountryOption.Comoros:
						value = "KM";
						break;
					case QueryOutputFormat.CountryOption.CookIslands:
						value = "CK";
						break;
					case QueryOutputFormat.CountryOption.CostaRica:
						value = "CR";
						break;
					// Croatia gives "HR", another string that differs from the option name's
					// initials.
					case QueryOutputFormat.CountryOption.Croatia:
						value = "HR";
						break;
					case QueryOutputFormat.CountryOption.Cuba:
						value = "CU";
						break;
					// CyprusAndSyria yields "CY", while Syria alone yields "SY" further down, so
					// the two options produce different strings even though both names mention
					// Syria.
					case QueryOutputFormat.CountryOption.CyprusAndSyria:
						value = "CY";
						break;
					case QueryOutputFormat.CountryOption.CzechRepublic:
						value = "CZ";
						break;
					case QueryOutputFormat.CountryOption.DemocraticRepublicOfCongo:
						value = "CD";
						break;
					case QueryOutputFormat.CountryOption.Denmark:
						value = "DK";
						break;
					case QueryOutputFormat.CountryOption.Djibouti:
						value = "DJ";
						break;
					case QueryOutputFormat.CountryOption.Dominica:
						value = "DM";
						break;
					case QueryOutputFormat.CountryOption.DominicanRepublic:
						value = "DO";
						break;
					// EastTimor maps to "TL", and Eswatini below maps to "SZ". Neither string
					// follows from the option name.
					case QueryOutputFormat.CountryOption.EastTimor:
						value = "TL";
						break;
					case QueryOutputFormat.CountryOption.Ecuador:
						value = "EC";
						break;
					case QueryOutputFormat.CountryOption.Egypt:
						value = "EG";
						break;
					case QueryOutputFormat.CountryOption.ElSalvador:
						value = "SV";
						break;
					case QueryOutputFormat.CountryOption.EquatorialGuinea:
						value = "GQ";
						break;
					case QueryOutputFormat.CountryOption.Eritrea:
						value = "ER";
						break;
					case QueryOutputFormat.CountryOption.Estonia:
						value = "EE";
						break;
					case QueryOutputFormat.CountryOption.Eswatini:
						value = "SZ";
						break;
					case QueryOutputFormat.CountryOption.Ethiopia:
						value = "ET";
						break;
					case QueryOutputFormat.CountryOption.FaroeIslands:
						value = "FO";
						break;
					case QueryOutputFormat.CountryOption.Fiji:
						value = "FJ";
						break;
					case QueryOutputFormat.CountryOption.Finland:
						value = "FI";
						break;
					case QueryOutputFormat.CountryOption.France:
						value = "FR";
						break;
					case QueryOutputFormat.CountryOption.Gabon:
						value = "GA";
						break;
					// GambiaAndLiberia yields "GM" only, and the separate Liberia option gives
					// "LR". This follows the same first-named rule as the other combined options.
					case QueryOutputFormat.CountryOption.GambiaAndLiberia:
						value = "GM";
						break;
					case QueryOutputFormat.CountryOption.Georgia:
						value = "GE";
						break;
					// Germany gives "DE". Likewise Spain gives "ES", Switzerland "CH" and
					// UnitedKingdom "GB" below, so check each string against the option itself
					// rather than its English name.
					case QueryOutputFormat.CountryOption.Germany:
						value = "DE";
						break;
					case QueryOutputFormat.CountryOption.Ghana:
						value = "GH";
						break;
					case QueryOutputFormat.CountryOption.Greece:
						value = "GR";
						break;
					case QueryOutputFormat.CountryOption.Greenland:
						value = "GL";
						break;
					case QueryOutputFormat.CountryOption.Grenada:
						value = "GD";
						break;
					case QueryOutputFormat.CountryOption.Guatemala:
						value = "GT";
						break;
					case QueryOutputFormat.CountryOption.Guinea:
						value = "GN";
						break;
					case QueryOutputFormat.CountryOption.GuineaBissau:
						value = "GW";
						break;
					case QueryOutputFormat.CountryOption.Guyana:
						value = "GY";
						break;
					case QueryOutputFormat.CountryOption.Haiti:
						value = "HT";
						break;
					case QueryOutputFormat.CountryOption.Honduras:
						value = "HN";
						break;
					case QueryOutputFormat.CountryOption.Hungary:
						value = "HU";
						break;
					case QueryOutputFormat.CountryOption.Iceland:
						value = "IS";
						break;
					case QueryOutputFormat.CountryOption.India:
						value = "IN";
						break;
					case QueryOutputFormat.CountryOption.Indonesia:
						value = "ID";
						break;
					case QueryOutputFormat.CountryOption.Iran:
						value = "IR";
						break;
					case QueryOutputFormat.CountryOption.Iraq:
						value = "IQ";
						break;
					// IrelandAndNorthernIreland resolves to the single string "IE". No case here
					// has Northern Ireland on its own.
					case QueryOutputFormat.CountryOption.IrelandAndNorthernIreland:
						value = "IE";
						break;
					case QueryOutputFormat.CountryOption.Israel:
						value = "IL";
						break;
					case QueryOutputFormat.CountryOption.Italy:
						value = "IT";
						break;
					// IvoryCoast gives "CI", which is not taken from the option name.
					case QueryOutputFormat.CountryOption.IvoryCoast:
						value = "CI";
						break;
					case QueryOutputFormat.CountryOption.Jamaica:
						value = "JM";
						break;
					case QueryOutputFormat.CountryOption.Japan:
						value = "JP";
						break;
					case QueryOutputFormat.CountryOption.Jordan:
						value = "JO";
						break;
					case QueryOutputFormat.CountryOption.Kazakhstan:
						value = "KZ";
						break;
					case QueryOutputFormat.CountryOption.Kenya:
						value = "KE";
						break;
					case QueryOutputFormat.CountryOption.Kiribati:
						value = "KI";
						break;
					case QueryOutputFormat.CountryOption.Kosovo:
						value = "XK";
						break;
					case QueryOutputFormat.CountryOption.Kuwait:
						value = "KW";
						break;
					case QueryOutputFormat.CountryOption.Kyrgyzstan:
						value = "KG";
						break;
					case QueryOutputFormat.CountryOption.Laos:
						value = "LA";
						break;
					case QueryOutputFormat.CountryOption.Latvia:
						value = "LV";
						break;
					case QueryOutputFormat.CountryOption.Lebanon:
						value = "LB";
						break;
					case QueryOutputFormat.CountryOption.Lesotho:
						value = "LS";
						break;
					case QueryOutputFormat.CountryOption.Liberia:
						value = "LR";
						break;
					case QueryOutputFormat.CountryOption.Libya:
						value = "LY";
						break;
					case QueryOutputFormat.CountryOption.Liechtenstein:
						value = "LI";
						break;
					case QueryOutputFormat.CountryOption.Lithuania:
						value = "LT";
						break;
					case QueryOutputFormat.CountryOption.Luxembourg:
						value = "LU";
						break;
					case QueryOutputFormat.CountryOption.Madagascar:
						value = "MG";
						break;
					case QueryOutputFormat.CountryOption.Malawi:
						value = "MW";
						break;
					case QueryOutputFormat.CountryOption.Malaysia:
						value = "MY";
						break;
					case QueryOutputFormat.CountryOption.Maldives:
						value = "MV";
						break;
					case QueryOutputFormat.CountryOption.Mali:
						value = "ML";
						break;
					case QueryOutputFormat.CountryOption.Malta:
						value = "MT";
						break;
					case QueryOutputFormat.CountryOption.MarshallIslands:
						value = "MH";
						break;
					case QueryOutputFormat.CountryOption.Mauritania:
						value = "MR";
						break;
					case QueryOutputFormat.CountryOption.Mauritius:
						value = "MU";
						break;
					case QueryOutputFormat.CountryOption.Mexico:
						value = "MX";
						break;
					case QueryOutputFormat.CountryOption.Micronesia:
						value = "FM";
						break;
					case QueryOutputFormat.CountryOption.Moldova:
						value = "MD";
						break;
					case QueryOutputFormat.CountryOption.Monaco:
						value = "MC";
						break;
					case QueryOutputFormat.CountryOption.Mongolia:
						value = "MN";
						break;
					case QueryOutputFormat.CountryOption.Montenegro:
						value = "ME";
						break;
					case QueryOutputFormat.CountryOption.Morocco:
						value = "MA";
						break;
					case QueryOutputFormat.CountryOption.Mozambique:
						value = "MZ";
						break;
					case QueryOutputFormat.CountryOption.Myanmar:
						value = "MM";
						break;
					case QueryOutputFormat.CountryOption.Namibia:
						value = "NA";
						break;
					case QueryOutputFormat.CountryOption.Nauru:
						value = "NR";
						break;
					case QueryOutputFormat.CountryOption.Nepal:
						value = "NP";
						break;
					case QueryOutputFormat.CountryOption.Netherlands:
						value = "NL";
						break;
					case QueryOutputFormat.CountryOption.NewZealand:
						value = "NZ";
						break;
					case QueryOutputFormat.CountryOption.Nicaragua:
						value = "NI";
						break;
					case QueryOutputFormat.CountryOption.Niger:
						value = "NE";
						break;
					case QueryOutputFormat.CountryOption.Nigeria:
						value = "NG";
						break;
					// NorthKorea gives "KP", and SouthKorea below gives "KR". Both begin with K
					// rather than the first letter of the option name.
					case QueryOutputFormat.CountryOption.NorthKorea:
						value = "KP";
						break;
					case QueryOutputFormat.CountryOption.NorthMacedonia:
						value = "MK";
						break;
					case QueryOutputFormat.CountryOption.Norway:
						value = "NO";
						break;
					case QueryOutputFormat.CountryOption.Oman:
						value = "OM";
						break;
					case QueryOutputFormat.CountryOption.Pakistan:
						value = "PK";
						break;
					case QueryOutputFormat.CountryOption.Palau:
						value = "PW";
						break;
					// Panama is listed before Palestine, out of alphabetical order. This does not
					// change any result, but check the whole list before adding an option, so that
					// no case label is repeated.
					case QueryOutputFormat.CountryOption.Panama:
						value = "PA";
						break;
					case QueryOutputFormat.CountryOption.Palestine:
						value = "PS";
						break;
					case QueryOutputFormat.CountryOption.PapuaNewGuinea:
						value = "PG";
						break;
					case QueryOutputFormat.CountryOption.Paraguay:
						value = "PY";
						break;
					case QueryOutputFormat.CountryOption.Peru:
						value = "PE";
						break;
					case QueryOutputFormat.CountryOption.Philippines:
						value = "PH";
						break;
					case QueryOutputFormat.CountryOption.Poland:
						value = "PL";
						break;
					case QueryOutputFormat.CountryOption.Portugal:
						value = "PT";
						break;
					case QueryOutputFormat.CountryOption.PuertoRico:
						value = "PR";
						break;
					case QueryOutputFormat.CountryOption.Qatar:
						value = "QA";
						break;
					// RepublicOfCongo gives "CG", distinct from "CD" for DemocraticRepublicOfCongo
					// above. The two similar names are easy to swap when editing.
					case QueryOutputFormat.CountryOption.RepublicOfCongo:
						value = "CG";
						break;
					case QueryOutputFormat.CountryOption.Romania:
						value = "RO";
						break;
					case QueryOutputFormat.CountryOption.Russia:
						value = "RU";
						break;
					case QueryOutputFormat.CountryOption.Rwanda:
						value = "RW";
						break;
					case QueryOutputFormat.CountryOption.SaintKittsAndNevis:
						value = "KN";
						break;
					case QueryOutputFormat.CountryOption.SaintLucia:
						value = "LC";
						break;
					case QueryOutputFormat.CountryOption.SaintVincentAndTheGrenadines:
						value = "VC";
						break;
					case QueryOutputFormat.CountryOption.Samoa:
						value = "WS";
						break;
					case QueryOutputFormat.CountryOption.SanMarino:
						value = "SM";
						break;
					case QueryOutputFormat.CountryOption.SaoTomeAndPrincipe:
						value = "ST";
						break;
					case QueryOutputFormat.CountryOption.SaudiArabia:
						value = "SA";
						break;
					case QueryOutputFormat.CountryOption.Senegal:
						value = "SN";
						break;
					// Serbia maps to "RS", and Montenegro above maps to "ME".
					case QueryOutputFormat.CountryOption.Serbia:
						value = "RS";
						break;
					case QueryOutputFormat.CountryOption.Seychelles:
						value = "SC";
						break;
					case QueryOutputFormat.CountryOption.SierraLeone:
						value = "SL";
						break;
					case QueryOutputFormat.CountryOption.Singapore:
						value = "SG";
						break;
					case QueryOutputFormat.CountryOption.Slovakia:
						value = "SK";
						break;
					case QueryOutputFormat.CountryOption.Slovenia:
						value = "SI";
						break;
					case QueryOutputFormat.CountryOption.SolomonIslands:
						value = "SB";
						break;
					case QueryOutputFormat.CountryOption.Somalia:
						value = "SO";
						break;
					case QueryOutputFormat.CountryOption.SouthAfrica:
						value = "ZA";
						break;
					case QueryOutputFormat.CountryOption.SouthKorea:
						value = "KR";
						break;
					case QueryOutputFormat.CountryOption.SouthSudan:
						value = "SS";
						break;
					case QueryOutputFormat.CountryOption.Spain:
						value = "ES";
						break;
					case QueryOutputFormat.CountryOption.SriLanka:
						value = "LK";
						break;
					case QueryOutputFormat.CountryOption.Sudan:
						value = "SD";
						break;
					case QueryOutputFormat.CountryOption.Suriname:
						value = "SR";
						break;
					case QueryOutputFormat.CountryOption.Sweden:
						value = "SE";
						break;
					case QueryOutputFormat.CountryOption.Switzerland:
						value = "CH";
						break;
					case QueryOutputFormat.CountryOption.Syria:
						value = "SY";
						break;
					case QueryOutputFormat.CountryOption.Taiwan:
						value = "TW";
						break;
					case QueryOutputFormat.CountryOption.Tajikistan:
						value = "TJ";
						break;
					case QueryOutputFormat.CountryOption.Tanzania:
						value = "TZ";
						break;
					case QueryOutputFormat.CountryOption.Thailand:
						value = "TH";
						break;
					// TheBahamas is filed under T by its leading "The", yet maps to "BS".
					case QueryOutputFormat.CountryOption.TheBahamas:
						value = "BS";
						break;
					case QueryOutputFormat.CountryOption.Togo:
						value = "TG";
						break;
					case QueryOutputFormat.CountryOption.Tokelau:
						value = "TK";
						break;
					case QueryOutputFormat.CountryOption.Tonga:
						value = "TO";
						break;
					case QueryOutputFormat.CountryOption.TrinidadAndTobago:
						value = "TT";
						break;
					case QueryOutputFormat.CountryOption.Tunisia:
						value = "TN";
						break;
					case QueryOutputFormat.CountryOption.Turkey:
						value = "TR";
						break;
					case QueryOutputFormat.CountryOption.Turkmenistan:
						value = "TM";
						break;
					case QueryOutputFormat.CountryOption.Tuvalu:
						value = "TV";
						break;
					case QueryOutputFormat.CountryOption.Uganda:
						value = "UG";
						break;
					case QueryOutputFormat.CountryOption.Ukraine:
						value = "UA";
						break;
					case QueryOutputFormat.CountryOption.UnitedArabEmirates:
						value = "AE";
						break;
					case QueryOutputFormat.CountryOption.UnitedKingdom:
						value = "GB";
						break;
					case QueryOutputFormat.CountryOption.Uruguay:
						value = "UY";
						break;
					case QueryOutputFormat.CountryOption.Uzbekistan:
						value = "UZ";
						break;
					case QueryOutputFormat.CountryOption.Vanuatu:
						value = "VU";
						break;
					case QueryOutputFormat.CountryOption.VaticanCity:
						value = "VA";
						break;
					case QueryOutputFormat.CountryOption.Venezuela:
						value = "VE";
						break;
					case QueryOutputFormat.CountryOption.Vietnam:
						value = "VN";
						break;
					// WesternSahara gives "EH".
					case QueryOutputFormat.CountryOption.WesternSahara:
						value = "EH";
						break;
					case QueryOutputFormat.CountryOption.Yemen:
						value = "YE";
						break;
					case QueryOutputFormat.CountryOption.Zambia:
						value = "ZM";
						break;
					case QueryOutputFormat.CountryOption.Zimbabwe:
						value = "ZW";
						break;
					// Reached by any Country value without a case above, including any value not
					// named in this list. The result is "US", the same string the non-query branch
					// gives. From the string alone, a caller cannot tell which of the two paths
					// produced it.
					default:
						value = "US";
						break;
				}
			}
			else
			{
				// Any object that is not a QueryObject, including none at all, gets "US" without
				// any output format being read.
				value = "US";
			}
			// True is returned on both branches, so no input makes this resolver report that it
			// has no default.
			return true;
		}
		
		/// <summary>
		/// Lists the property names this default is declared to depend on. Unlike the other
		/// resolvers in this folder, it adds Region to Name and Type.
		/// </summary>
		public string[] GetDependencies()
		{
			// A new array is built on each call, so a caller that changes the returned array does
			// not affect later calls.
			return new string[] { "Name", "Type", "Region" };
		}
	}
}
