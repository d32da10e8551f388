/*
 * Holds fixed two-letter uppercase codes for countries and languages, plus the two time-format
 * choices. They are kept as const strings, and for languages and time formats also as enums whose
 * members carry the same string in an EnumerationValue attribute. Nothing here runs: callers take
 * a constant, or read a member's attribute, to get the string they store. Each enum and its
 * _Values class must list the same names with the same strings, because either one may be used for
 * the same stored value. All classes are partial, so other declarations can add members to them.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class LNG
		{
			public static partial class IsoCountryCode_Values
			{
				/// <summary>
				/// Country codes run in order of the code, from "AD" to "ZW", not in order of the
				/// name. Being const, each value is copied into every calling assembly at compile
				/// time, so after changing a string here callers must be rebuilt to see the new
				/// value. The codes are all uppercase, so matching input in another case needs a
				/// case-insensitive comparison.
				/// </summary>
				public const string Andorra = "AD";
				public const string UnitedArabEmirates = "AE";
				public const string Afghanistan = "AF";
				public const string AntiguaAndBarbuda = "AG";
				public const string Anguilla = "AI";
				public const string Albania = "AL";
				/// <summary>
				/// As a country "AM" is Armenia, but IsoLanguageCode_Values uses the same string
				/// for Amharic, while Armenian is "HY". A bare two-letter string only has a meaning
				/// once you know which list it came from, so country and language values must not
				/// share one field.
				/// </summary>
				public const string Armenia = "AM";
				public const string NetherlandsAntilles = "AN";
				public const string Angola = "AO";
				public const string Antarctica = "AQ";
				public const string Argentina = "AR";
				public const string AmericanSamoa = "AS";
				public const string Austria = "AT";
				public const string Australia = "AU";
				public const string Aruba = "AW";
				public const string LandIslands = "AX";
				public const string Azerbaijan = "AZ";
				public const string BosniaAndHerzegovina = "BA";
				public const string Barbados = "BB";
				public const string Bangladesh = "BD";
				public const string Belgium = "BE";
				public const string BurkinaFaso = "BF";
				public const string Bulgaria = "BG";
				public const string Bahrain = "BH";
				public const string Burundi = "BI";
				public const string Benin = "BJ";
				public const string Bermuda = "BM";
				public const string BruneiDarussalam = "BN";
				public const string Bolivia = "BO";
				public const string Brazil = "BR";
				public const string Bahamas = "BS";
				public const string Bhutan = "BT";
				public const string BouvetIsland = "BV";
				public const string Botswana = "BW";
				public const string Belarus = "BY";
				public const string Belize = "BZ";
				/// <summary>
				/// "CA" here is Canada, and the language list uses "CA" for Catalan. A stored "CA"
				/// therefore reads correctly only against the list it was written from.
				/// </summary>
				public const string Canada = "CA";
				public const string CocosKeelingIslands = "CC";
				public const string CongoTheDemocraticRepublicOfTheZaire = "CD";
				public const string CentralAfricanRepublic = "CF";
				public const string Congo = "CG";
				public const string Switzerland = "CH";
				public const string CTeDIvoire = "CI";
				public const string CookIslands = "CK";
				public const string Chile = "CL";
				public const string Cameroon = "CM";
				public const string China = "CN";
				public const string Colombia = "CO";
				public const string CostaRica = "CR";
				/// <summary>
				/// "CS" is SerbiaAndMontenegro in this list, while the Czech Republic is "CZ" just
				/// below. In the language list, "CS" is Czech. Looking up Czech data by the
				/// language code in this country list would land on the wrong entry.
				/// </summary>
				public const string SerbiaAndMontenegro = "CS";
				public const string Cuba = "CU";
				public const string CapeVerde = "CV";
				public const string ChristmasIsland = "CX";
				public const string Cyprus = "CY";
				public const string CzechRepublic = "CZ";
				/// <summary>
				/// Germany "DE" matches German "DE", but such agreement does not hold in general.
				/// For example, Denmark is "DK" while Danish is "DA". A language can't be derived
				/// from a country by reusing its code.
				/// </summary>
				public const string Germany = "DE";
				public const string Djibouti = "DJ";
				public const string Denmark = "DK";
				public const string Dominica = "DM";
				public const string DominicanRepublic = "DO";
				public const string Algeria = "DZ";
				public const string Ecuador = "EC";
				public const string Estonia = "EE";
				public const string Egypt = "EG";
				public const string WesternSahara = "EH";
				public const string Eritrea = "ER";
				public const string Spain = "ES";
				public const string Ethiopia = "ET";
				public const string Finland = "FI";
				public const string Fiji = "FJ";
				public const string FalklandIslandsMalvinas = "FK";
				public const string MicronesiaFederatedStatesOf = "FM";
				public const string FaroeIslands = "FO";
				public const string France = "FR";
				public const string Gabon = "GA";
				/// <summary>
				/// The United Kingdom is "GB", and no country here has "UK". That string appears
				/// only in the language list, as Ukrainian, while the country Ukraine is "UA".
				/// </summary>
				public const string UnitedKingdom = "GB";
				public const string Grenada = "GD";
				public const string Georgia = "GE";
				public const string FrenchGuiana = "GF";
				public const string Ghana = "GH";
				public const string Gibraltar = "GI";
				public const string Greenland = "GL";
				public const string Gambia = "GM";
				public const string Guinea = "GN";
				public const string Guadeloupe = "GP";
				public const string EquatorialGuinea = "GQ";
				public const string Greece = "GR";
				public const string SouthGeorgiaAndTheSouthSandwichIslands = "GS";
				public const string Guatemala = "GT";
				public const string Guam = "GU";
				public const string GuineaBissau = "GW";
				public const string Guyana = "GY";
				public const string HongKong = "HK";
				public const string HeardIslandAndMcdonaldIslands = "HM";
				public const string Honduras = "HN";
				public const string Croatia = "HR";
				public const string Haiti = "HT";
				public const string Hungary = "HU";
				public const string Indonesia = "ID";
				public const string Ireland = "IE";
				public const string Israel = "IL";
				/// <summary>
				/// India is "IN", while the language list uses "IN" for Indonesian and the country
				/// Indonesia is "ID". This is one more reason a two-letter value must be kept with
				/// its kind.
				/// </summary>
				public const string India = "IN";
				public const string BritishIndianOceanTerritory = "IO";
				public const string Iraq = "IQ";
				public const string IranIslamicRepublicOf = "IR";
				public const string Iceland = "IS";
				public const string Italy = "IT";
				public const string Jamaica = "JM";
				public const string Jordan = "JO";
				/// <summary>
				/// Japan is "JP", while Japanese is "JA". "JA" is not a country code in this list
				/// at all.
				/// </summary>
				public const string Japan = "JP";
				public const string Kenya = "KE";
				public const string Kyrgyzstan = "KG";
				public const string Cambodia = "KH";
				public const string Kiribati = "KI";
				public const string Comoros = "KM";
				public const string SaintKittsAndNevis = "KN";
				public const string KoreaDemocraticPeopleSRepublicOf = "KP";
				public const string KoreaRepublicOf = "KR";
				public const string Kuwait = "KW";
				public const string CaymanIslands = "KY";
				public const string Kazakhstan = "KZ";
				public const string LaoPeopleSDemocraticRepublic = "LA";
				public const string Lebanon = "LB";
				public const string SaintLucia = "LC";
				public const string Liechtenstein = "LI";
				public const string SriLanka = "LK";
				public const string Liberia = "LR";
				public const string Lesotho = "LS";
				public const string Lithuania = "LT";
				public const string Luxembourg = "LU";
				public const string Latvia = "LV";
				public const string LibyanArabJamahiriya = "LY";
				public const string Morocco = "MA";
				public const string Monaco = "MC";
				public const string MoldovaRepublicOf = "MD";
				public const string Madagascar = "MG";
				public const string MarshallIslands = "MH";
				public const string MacedoniaTheFormerYugoslavRepublicOf = "MK";
				public const string Mali = "ML";
				public const string Myanmar = "MM";
				public const string Mongolia = "MN";
				public const string Macao = "MO";
				public const string NorthernMarianaIslands = "MP";
				public const string Martinique = "MQ";
				public const string Mauritania = "MR";
				public const string Montserrat = "MS";
				public const string Malta = "MT";
				public const string Mauritius = "MU";
				public const string Maldives = "MV";
				public const string Malawi = "MW";
				public const string Mexico = "MX";
				public const string Malaysia = "MY";
				public const string Mozambique = "MZ";
				/// <summary>
				/// Namibia is "NA", but in the language list "NA" is Nauru. The country Nauru is
				/// "NR" further down. Code that mixes the lists would mistake Namibia for Nauru.
				/// </summary>
				public const string Namibia = "NA";
				public const string NewCaledonia = "NC";
				public const string Niger = "NE";
				public const string NorfolkIsland = "NF";
				public const string Nigeria = "NG";
				public const string Nicaragua = "NI";
				public const string Netherlands = "NL";
				public const string Norway = "NO";
				public const string Nepal = "NP";
				public const string Nauru = "NR";
				public const string Niue = "NU";
				public const string NewZealand = "NZ";
				public const string Oman = "OM";
				public const string Panama = "PA";
				public const string Peru = "PE";
				public const string FrenchPolynesia = "PF";
				public const string PapuaNewGuinea = "PG";
				public const string Philippines = "PH";
				public const string Pakistan = "PK";
				public const string Poland = "PL";
				public const string SaintPierreAndMiquelon = "PM";
				public const string Pitcairn = "PN";
				public const string PuertoRico = "PR";
				public const string PalestinianTerritoryOccupied = "PS";
				public const string Portugal = "PT";
				public const string Palau = "PW";
				public const string Paraguay = "PY";
				public const string Qatar = "QA";
				public const string RUnion = "RE";
				public const string Romania = "RO";
				public const string RussianFederation = "RU";
				public const string Rwanda = "RW";
				public const string SaudiArabia = "SA";
				public const string SolomonIslands = "SB";
				public const string Seychelles = "SC";
				public const string Sudan = "SD";
				public const string Sweden = "SE";
				public const string Singapore = "SG";
				public const string SaintHelena = "SH";
				public const string Slovenia = "SI";
				public const string SvalbardAndJanMayen = "SJ";
				public const string Slovakia = "SK";
				public const string SierraLeone = "SL";
				public const string SanMarino = "SM";
				public const string Senegal = "SN";
				public const string Somalia = "SO";
				public const string Suriname = "SR";
				public const string SaoTomeAndPrincipe = "ST";
				public const string ElSalvador = "SV";
				public const string SyrianArabRepublic = "SY";
				public const string Swaziland = "SZ";
				public const string TurksAndCaicosIslands = "TC";
				public const string Chad = "TD";
				public const string FrenchSouthernTerritories = "TF";
				public const string Togo = "TG";
				public const string Thailand = "TH";
				public const string Tajikistan = "TJ";
				public const string Tokelau = "TK";
				public const string TimorLeste = "TL";
				public const string Turkmenistan = "TM";
				public const string Tunisia = "TN";
				/// <summary>
				/// Tonga is "TO" both as a country here and as a language in the other list, so the
				/// same string means two different kinds of value.
				/// </summary>
				public const string Tonga = "TO";
				public const string Turkey = "TR";
				public const string TrinidadAndTobago = "TT";
				public const string Tuvalu = "TV";
				public const string TaiwanProvinceOfChina = "TW";
				public const string TanzaniaUnitedRepublicOf = "TZ";
				public const string Ukraine = "UA";
				public const string Uganda = "UG";
				public const string UnitedStatesMinorOutlyingIslands = "UM";
				/// <summary>
				/// The language member EnglishAmerican is stored as plain "EN", which carries no
				/// region. The link to "US" lies only in that member's name, not in any stored
				/// string.
				/// </summary>
				public const string UnitedStates = "US";
				public const string Uruguay = "UY";
				public const string Uzbekistan = "UZ";
				public const string VaticanCityStateHolySee = "VA";
				public const string SaintVincentAndTheGrenadines = "VC";
				public const string Venezuela = "VE";
				public const string VirginIslandsBritish = "VG";
				public const string VirginIslandsUS = "VI";
				public const string VietNam = "VN";
				public const string Vanuatu = "VU";
				public const string WallisAndFutuna = "WF";
				public const string Samoa = "WS";
				public const string Yemen = "YE";
				public const string Mayotte = "YT";
				public const string SouthAfrica = "ZA";
				public const string Zambia = "ZM";
				/// <summary>
				/// This is the last code in the list. A new code should go in its alphabetical
				/// place so that a repeated string is easy to spot. The compiler rejects two
				/// constants with the same name, but not two with the same value.
				/// </summary>
				public const string Zimbabwe = "ZW";
			}

			/// <summary>
			/// No member has an explicit number, so they take 0, 1, 2 and so on in order: Afar is
			/// 0, Abkhazian 1, and the last, Zulu, is 135 of 136. Inserting a member anywhere but
			/// the end shifts the number of every later member. Anything that stores or compares
			/// the integer would then change meaning, although the attribute strings stay the same.
			/// </summary>
			public enum IsoLanguageCode_Enum
			{
				/// <summary>
				/// Each attribute gives the stored string for the member just below it. It must
				/// equal the same-named constant in IsoLanguageCode_Values. The compiler does not
				/// tie the two together, so an edit to one needs the same edit to the other.
				/// </summary>
				[Jalnora.Common.EnumerationValue("AA")]
				Afar,
				[Jalnora.Common.EnumerationValue("AB")]
				Abkhazian,
				[Jalnora.Common.EnumerationValue("AF")]
				Afrikaans,
				[Jalnora.Common.EnumerationValue("AM")]
				Amharic,
				[Jalnora.Common.EnumerationValue("AR")]
				Arabic,
				[Jalnora.Common.EnumerationValue("AS")]
				Assamese,
				[Jalnora.Common.EnumerationValue("AY")]
				Aymara,
				[Jalnora.Common.EnumerationValue("AZ")]
				Azerbaijani,
				[Jalnora.Common.EnumerationValue("BA")]
				Bashkir,
				[Jalnora.Common.EnumerationValue("BE")]
				Byelorussian,
				[Jalnora.Common.EnumerationValue("BG")]
				Bulgarian,
				[Jalnora.Common.EnumerationValue("BH")]
				Bihari,
				[Jalnora.Common.EnumerationValue("BI")]
				Bislama,
				[Jalnora.Common.EnumerationValue("BN")]
				BengaliBangla,
				[Jalnora.Common.EnumerationValue("BO")]
				Tibetan,
				[Jalnora.Common.EnumerationValue("BR")]
				Breton,
				[Jalnora.Common.EnumerationValue("CA")]
				Catalan,
				[Jalnora.Common.EnumerationValue("CO")]
				Corsican,
				[Jalnora.Common.EnumerationValue("CS")]
				Czech,
				[Jalnora.Common.EnumerationValue("CY")]
				Welsh,
				[Jalnora.Common.EnumerationValue("DA")]
				Danish,
				[Jalnora.Common.EnumerationValue("DE")]
				German,
				[Jalnora.Common.EnumerationValue("DZ")]
				Bhutani,
				[Jalnora.Common.EnumerationValue("EL")]
				Greek,
				/// <summary>
				/// The attribute is "EN" with no region part, so the "American" in the member name
				/// is not reflected in the stored value.
				/// </summary>
				[Jalnora.Common.EnumerationValue("EN")]
				EnglishAmerican,
				[Jalnora.Common.EnumerationValue("EO")]
				Esperanto,
				[Jalnora.Common.EnumerationValue("ES")]
				Spanish,
				[Jalnora.Common.EnumerationValue("ET")]
				Estonian,
				[Jalnora.Common.EnumerationValue("EU")]
				Basque,
				[Jalnora.Common.EnumerationValue("FA")]
				Persian,
				[Jalnora.Common.EnumerationValue("FI")]
				Finnish,
				[Jalnora.Common.EnumerationValue("FJ")]
				Fiji,
				[Jalnora.Common.EnumerationValue("FO")]
				Faeroese,
				[Jalnora.Common.EnumerationValue("FR")]
				French,
				[Jalnora.Common.EnumerationValue("FY")]
				Frisian,
				[Jalnora.Common.EnumerationValue("GA")]
				Irish,
				[Jalnora.Common.EnumerationValue("GD")]
				GaelicScotsGaelic,
				[Jalnora.Common.EnumerationValue("GL")]
				Galician,
				[Jalnora.Common.EnumerationValue("GN")]
				Guarani,
				[Jalnora.Common.EnumerationValue("GU")]
				Gujarati,
				[Jalnora.Common.EnumerationValue("HA")]
				Hausa,
				[Jalnora.Common.EnumerationValue("HE")]
				Hebrew,
				[Jalnora.Common.EnumerationValue("HI")]
				Hindi,
				[Jalnora.Common.EnumerationValue("HR")]
				Croatian,
				[Jalnora.Common.EnumerationValue("HU")]
				Hungarian,
				[Jalnora.Common.EnumerationValue("HY")]
				Armenian,
				[Jalnora.Common.EnumerationValue("IA")]
				Interlingua,
				[Jalnora.Common.EnumerationValue("IE")]
				Interlingue,
				[Jalnora.Common.EnumerationValue("IK")]
				Inupiak,
				/// <summary>
				/// "IN" here is Indonesian, and the country list uses the same string for India.
				/// Language and country values can't be told apart by their text.
				/// </summary>
				[Jalnora.Common.EnumerationValue("IN")]
				Indonesian,
				[Jalnora.Common.EnumerationValue("IS")]
				Icelandic,
				[Jalnora.Common.EnumerationValue("IT")]
				Italian,
				[Jalnora.Common.EnumerationValue("JA")]
				Japanese,
				[Jalnora.Common.EnumerationValue("JI")]
				Yiddish,
				[Jalnora.Common.EnumerationValue("JW")]
				Javanese,
				[Jalnora.Common.EnumerationValue("KA")]
				Georgian,
				[Jalnora.Common.EnumerationValue("KK")]
				Kazakh,
				[Jalnora.Common.EnumerationValue("KL")]
				Greenlandic,
				[Jalnora.Common.EnumerationValue("KM")]
				Cambodian,
				[Jalnora.Common.EnumerationValue("KN")]
				Kannada,
				[Jalnora.Common.EnumerationValue("KO")]
				Korean,
				[Jalnora.Common.EnumerationValue("KS")]
				Kashmiri,
				[Jalnora.Common.EnumerationValue("KU")]
				Kurdish,
				[Jalnora.Common.EnumerationValue("KY")]
				Kirghiz,
				[Jalnora.Common.EnumerationValue("LA")]
				Latin,
				[Jalnora.Common.EnumerationValue("LN")]
				Lingala,
				[Jalnora.Common.EnumerationValue("LO")]
				Laothian,
				[Jalnora.Common.EnumerationValue("LT")]
				Lithuanian,
				[Jalnora.Common.EnumerationValue("LV")]
				LatvianLettish,
				[Jalnora.Common.EnumerationValue("MG")]
				Malagasy,
				[Jalnora.Common.EnumerationValue("MI")]
				Maori,
				[Jalnora.Common.EnumerationValue("MK")]
				Macedonian,
				[Jalnora.Common.EnumerationValue("ML")]
				Malayalam,
				[Jalnora.Common.EnumerationValue("MN")]
				Mongolian,
				[Jalnora.Common.EnumerationValue("MO")]
				Moldavian,
				[Jalnora.Common.EnumerationValue("MR")]
				Marathi,
				[Jalnora.Common.EnumerationValue("MS")]
				Malay,
				[Jalnora.Common.EnumerationValue("MT")]
				Maltese,
				[Jalnora.Common.EnumerationValue("MY")]
				Burmese,
				/// <summary>
				/// "NA" as a language is Nauru, but in the country list it is Namibia.
				/// </summary>
				[Jalnora.Common.EnumerationValue("NA")]
				Nauru,
				[Jalnora.Common.EnumerationValue("NE")]
				Nepali,
				[Jalnora.Common.EnumerationValue("NL")]
				Dutch,
				[Jalnora.Common.EnumerationValue("NO")]
				Norwegian,
				[Jalnora.Common.EnumerationValue("OC")]
				Occitan,
				[Jalnora.Common.EnumerationValue("OM")]
				OromoAfan,
				[Jalnora.Common.EnumerationValue("OR")]
				Oriya,
				[Jalnora.Common.EnumerationValue("PA")]
				Punjabi,
				[Jalnora.Common.EnumerationValue("PL")]
				Polish,
				[Jalnora.Common.EnumerationValue("PS")]
				PashtoPushto,
				[Jalnora.Common.EnumerationValue("PT")]
				Portuguese,
				[Jalnora.Common.EnumerationValue("QU")]
				Quechua,
				[Jalnora.Common.EnumerationValue("RM")]
				RhaetoRomance,
				[Jalnora.Common.EnumerationValue("RN")]
				Kirundi,
				[Jalnora.Common.EnumerationValue("RO")]
				Romanian,
				[Jalnora.Common.EnumerationValue("RU")]
				Russian,
				[Jalnora.Common.EnumerationValue("RW")]
				Kinyarwanda,
				[Jalnora.Common.EnumerationValue("SA")]
				Sanskrit,
				[Jalnora.Common.EnumerationValue("SD")]
				Sindhi,
				[Jalnora.Common.EnumerationValue("SG")]
				Sangro,
				[Jalnora.Common.EnumerationValue("SH")]
				SerboCroatian,
				[Jalnora.Common.EnumerationValue("SI")]
				Singhalese,
				[Jalnora.Common.EnumerationValue("SK")]
				Slovak,
				[Jalnora.Common.EnumerationValue("SL")]
				Slovenian,
				[Jalnora.Common.EnumerationValue("SM")]
				Samoan,
				[Jalnora.Common.EnumerationValue("SN")]
				Shona,
				[Jalnora.Common.EnumerationValue("SO")]
				Somali,
				[Jalnora.Common.EnumerationValue("SQ")]
				Albanian,
				[Jalnora.Common.EnumerationValue("SR")]
				Serbian,
				[Jalnora.Common.EnumerationValue("SS")]
				Siswati,
				[Jalnora.Common.EnumerationValue("ST")]
				Sesotho,
				[Jalnora.Common.EnumerationValue("SU")]
				Sudanese,
				[Jalnora.Common.EnumerationValue("SV")]
				Swedish,
				[Jalnora.Common.EnumerationValue("SW")]
				Swahili,
				[Jalnora.Common.EnumerationValue("TA")]
				Tamil,
				[Jalnora.Common.EnumerationValue("TE")]
				Tegulu,
				[Jalnora.Common.EnumerationValue("TG")]
				Tajik,
				[Jalnora.Common.EnumerationValue("TH")]
				Thai,
				[Jalnora.Common.EnumerationValue("TI")]
				Tigrinya,
				[Jalnora.Common.EnumerationValue("TK")]
				Turkmen,
				[Jalnora.Common.EnumerationValue("TL")]
				Tagalog,
				[Jalnora.Common.EnumerationValue("TN")]
				Setswana,
				[Jalnora.Common.EnumerationValue("TO")]
				Tonga,
				[Jalnora.Common.EnumerationValue("TR")]
				Turkish,
				[Jalnora.Common.EnumerationValue("TS")]
				Tsonga,
				[Jalnora.Common.EnumerationValue("TT")]
				Tatar,
				[Jalnora.Common.EnumerationValue("TW")]
				Twi,
				/// <summary>
				/// "UK" is Ukrainian as a language. The country list has no "UK"; it uses "GB" for
				/// the United Kingdom and "UA" for Ukraine.
				/// </summary>
				[Jalnora.Common.EnumerationValue("UK")]
				Ukrainian,
				[Jalnora.Common.EnumerationValue("UR")]
				Urdu,
				[Jalnora.Common.EnumerationValue("UZ")]
				Uzbek,
				[Jalnora.Common.EnumerationValue("VI")]
				Vietnamese,
				[Jalnora.Common.EnumerationValue("VO")]
				Volapuk,
				[Jalnora.Common.EnumerationValue("WO")]
				Wolof,
				[Jalnora.Common.EnumerationValue("XH")]
				Xhosa,
				[Jalnora.Common.EnumerationValue("YO")]
				Yoruba,
				[Jalnora.Common.EnumerationValue("ZH")]
				Chinese,
				/// <summary>
				/// This is the final member, number 135. Adding a language at the end keeps every
				/// existing number unchanged, whereas inserting it in code order shifts all the
				/// numbers after it.
				/// </summary>
				[Jalnora.Common.EnumerationValue("ZU")]
				Zulu,
			}
			public static partial class IsoLanguageCode_Values
			{
				/// <summary>
				/// These are the same strings the enum attributes carry, but as const fields. That
				/// makes them usable where a compile-time constant is required, such as case labels
				/// or attribute arguments. Like the country constants, they are inlined into
				/// callers at compile time.
				/// </summary>
				public const string Afar = "AA";
				public const string Abkhazian = "AB";
				public const string Afrikaans = "AF";
				public const string Amharic = "AM";
				public const string Arabic = "AR";
				public const string Assamese = "AS";
				public const string Aymara = "AY";
				public const string Azerbaijani = "AZ";
				public const string Bashkir = "BA";
				public const string Byelorussian = "BE";
				public const string Bulgarian = "BG";
				public const string Bihari = "BH";
				public const string Bislama = "BI";
				public const string BengaliBangla = "BN";
				public const string Tibetan = "BO";
				public const string Breton = "BR";
				public const string Catalan = "CA";
				public const string Corsican = "CO";
				public const string Czech = "CS";
				public const string Welsh = "CY";
				public const string Danish = "DA";
				public const string German = "DE";
				public const string Bhutani = "DZ";
				public const string Greek = "EL";
				public const string EnglishAmerican = "EN";
				public const string Esperanto = "EO";
				public const string Spanish = "ES";
				public const string Estonian = "ET";
				public const string Basque = "EU";
				public const string Persian = "FA";
				public const string Finnish = "FI";
				public const string Fiji = "FJ";
				public const string Faeroese = "FO";
				public const string French = "FR";
				public const string Frisian = "FY";
				public const string Irish = "GA";
				public const string GaelicScotsGaelic = "GD";
				public const string Galician = "GL";
				public const string Guarani = "GN";
				public const string Gujarati = "GU";
				public const string Hausa = "HA";
				public const string Hebrew = "HE";
				public const string Hindi = "HI";
				public const string Croatian = "HR";
				public const string Hungarian = "HU";
				public const string Armenian = "HY";
				public const string Interlingua = "IA";
				public const string Interlingue = "IE";
				public const string Inupiak = "IK";
				public const string Indonesian = "IN";
				public const string Icelandic = "IS";
				public const string Italian = "IT";
				public const string Japanese = "JA";
				public const string Yiddish = "JI";
				public const string Javanese = "JW";
				public const string Georgian = "KA";
				public const string Kazakh = "KK";
				public const string Greenlandic = "KL";
				public const string Cambodian = "KM";
				public const string Kannada = "KN";
				public const string Korean = "KO";
				public const string Kashmiri = "KS";
				public const string Kurdish = "KU";
				public const string Kirghiz = "KY";
				public const string Latin = "LA";
				public const string Lingala = "LN";
				public const string Laothian = "LO";
				public const string Lithuanian = "LT";
				public const string LatvianLettish = "LV";
				public const string Malagasy = "MG";
				public const string Maori = "MI";
				public const string Macedonian = "MK";
				public const string Malayalam = "ML";
				public const string Mongolian = "MN";
				public const string Moldavian = "MO";
				public const string Marathi = "MR";
				public const string Malay = "MS";
				public const string Maltese = "MT";
				public const string Burmese = "MY";
				public const string Nauru = "NA";
				public const string Nepali = "NE";
				public const string Dutch = "NL";
				public const string Norwegian = "NO";
				public const string Occitan = "OC";
				public const string OromoAfan = "OM";
				public const string Oriya = "OR";
				public const string Punjabi = "PA";
				public const string Polish = "PL";
				public const string PashtoPushto = "PS";
				public const string Portuguese = "PT";
				public const string Quechua = "QU";
				public const string RhaetoRomance = "RM";
				public const string Kirundi = "RN";
				public const string Romanian = "RO";
				public const string Russian = "RU";
				public const string Kinyarwanda = "RW";
				public const string Sanskrit = "SA";
				public const string Sindhi = "SD";
				public const string Sangro = "SG";
				public const string SerboCroatian = "SH";
				public const string Singhalese = "SI";
				public const string Slovak = "SK";
				public const string Slovenian = "SL";
				public const string Samoan = "SM";
				public const string Shona = "SN";
				public const string Somali = "SO";
				public const string Albanian = "SQ";
				public const string Serbian = "SR";
				public const string Siswati = "SS";
				public const string Sesotho = "ST";
				public const string Sudanese = "SU";
				public const string Swedish = "SV";
				public const string Swahili = "SW";
				public const string Tamil = "TA";
				public const string Tegulu = "TE";
				public const string Tajik = "TG";
				public const string Thai = "TH";
				public const string Tigrinya = "TI";
				public const string Turkmen = "TK";
				public const string Tagalog = "TL";
				public const string Setswana = "TN";
				public const string Tonga = "TO";
				public const string Turkish = "TR";
				public const string Tsonga = "TS";
				public const string Tatar = "TT";
				public const string Twi = "TW";
				public const string Ukrainian = "UK";
				public const string Urdu = "UR";
				public const string Uzbek = "UZ";
				public const string Vietnamese = "VI";
				public const string Volapuk = "VO";
				public const string Wolof = "WO";
				public const string Xhosa = "XH";
				public const string Yoruba = "YO";
				public const string Chinese = "ZH";
				public const string Zulu = "ZU";
			}

			/// <summary>
			/// Identifiers can't begin with a digit, hence the V_ prefix. The members number 0 and
			/// 1, so casting V_12HourFormat to int gives 0, not 12. The stored text comes only from
			/// the attribute.
			/// </summary>
			public enum TimeFormat_Enum
			{
				/// <summary>
				/// "12" is the stored string for the 12-hour choice and must stay equal to
				/// TimeFormat_Values.V_12HourFormat.
				/// </summary>
				[Jalnora.Common.EnumerationValue("12")]
				V_12HourFormat,
				[Jalnora.Common.EnumerationValue("24")]
				V_24HourFormat,
			}
			public static partial class TimeFormat_Values
			{
				/// <summary>
				/// This duplicates the enum attribute strings as consts. Keep "12" and "24" in step
				/// with the attributes above.
				/// </summary>
				public const string V_12HourFormat = "12";
				public const string V_24HourFormat = "24";
			}
		}
	}
}
