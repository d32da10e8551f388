/*
 * Translates between short language codes and English language names for a generated domain. A
 * static constructor fills a code-to-name table before any member is used; getDescription reads it
 * to turn a code into a display text, and getValues lists its codes in sorted order. getValue goes
 * the other way, from a name to a code, using a second table that is built on its first call and
 * then kept for the life of the process. The two tables are filled separately, so a change to the
 * language list has to be made in both.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador
{
	public class gxdomainlanguage
	{
		/// <summary>
		/// Code-to-name table; keys are codes such as "en" or "zh-Hans", and the empty string
		/// stands for no language.
		/// </summary>
		private static System.Collections.Hashtable domain ;
		/// <summary>
		/// Name-to-code table for getValue; it stays null until the first getValue call builds it.
		/// </summary>
		private static System.Collections.Hashtable domainMap ;
		/// <summary>
		/// The runtime runs this once, before the first use of any member of the class, so
		/// getDescription and getValues always find the table filled.
		/// </summary>
		static gxdomainlanguage ()
		{
			domain = new System.Collections.Hashtable ();
			// Trimmed and null keys in getDescription both land on this entry, so a missing code
			// reads as "None".
			domain[""] = "None";
			domain["af"] = "Afrikaans";
			domain["ar"] = "Arabic";
			domain["be"] = "Belorusian";
			domain["bg"] = "Bulgarian";
			domain["ca"] = "Catalan";
			domain["zh"] = "Chinese";
			domain["cz"] = "Czech";
			domain["da"] = "Danish";
			domain["nl"] = "Dutch";
			domain["de"] = "German";
			domain["el"] = "Greek";
			domain["en"] = "English";
			domain["fi"] = "Fninish";
			domain["fr"] = "French";
			domain["hi"] = "Hindi";
			domain["hu"] = "Hungarian";
			domain["id"] = "Indonesian";
			domain["it"] = "Italian";
			domain["ja"] = "Japanese";
			domain["kr"] = "Korean";
			domain["pt"] = "Portuguese";
			domain["ru"] = "Russian";
			domain["es"] = "Spanish";
			domain["sv"] = "Swedish";
			domain["cy"] = "Welsh";
			domain["th"] = "Thai";
			domain["pl"] = "Polish";
			domain["et"] = "Estonian";
			// Indexer assignment on a Hashtable replaces an existing key, so the later of two
			// lines with the same code wins: "fi" ends up as "Finnish", "bn" as "Bengali" and "sw"
			// as "Swahili".
			domain["fi"] = "Finnish";
			domain["ro"] = "Romanian";
			domain["sl"] = "Slovenian";
			domain["vi"] = "Vietnamese";
			domain["bn"] = "Bangla";
			domain["yue"] = "Cantonese";
			domain["zh-Hans"] = "Chinese Simplified";
			domain["zh-Hant"] = "Chinese Traditional";
			domain["hr"] = "Croatian";
			domain["fj"] = "Fijian";
			domain["fil"] = "Filipino";
			domain["he"] = "Hebrew";
			domain["is"] = "Icelandic";
			domain["sw"] = "Kiswahili";
			domain["tlh"] = "Klingon";
			domain["lv"] = "Latvian";
			domain["lt"] = "Lithuanian";
			domain["mg"] = "Malagasy";
			domain["ms"] = "Malay";
			domain["mt"] = "Maltese";
			domain["nb"] = "Norwegian";
			domain["fa"] = "Persian";
			domain["sm"] = "Samoan";
			domain["sk"] = "Slovak";
			domain["ty"] = "Thaitian";
			domain["ta"] = "Tamil";
			domain["te"] = "Telugu";
			domain["to"] = "Tongan";
			domain["tr"] = "Turkish";
			domain["uk"] = "Ukranian";
			domain["ur"] = "Urdu";
			domain["sq"] = "Albanian";
			domain["am"] = "Amharic";
			domain["hy"] = "Armenian";
			domain["az"] = "Azerbaijani";
			domain["eu"] = "Basque";
			domain["bn"] = "Bengali";
			domain["bs"] = "Bosnian";
			domain["ceb"] = "Cebuano";
			domain["co"] = "Corsican";
			domain["eo"] = "Esperanto";
			domain["fy"] = "Frisian";
			domain["gl"] = "Galician";
			domain["ka"] = "Georgian";
			domain["gu"] = "Gujarati";
			domain["ha"] = "Hausa";
			domain["haw"] = "Hawaiian";
			domain["hmn"] = "Hmong";
			domain["ig"] = "Igbo";
			domain["ga"] = "Irish";
			domain["jw"] = "Javanese";
			domain["kn"] = "Kannada";
			domain["kk"] = "Kazakh";
			domain["km"] = "Khmer";
			domain["ku"] = "Kurdish";
			domain["ky"] = "Kyrgyz";
			domain["lo"] = "Lao";
			domain["la"] = "Latin";
			domain["lb"] = "Luxembourgish";
			domain["mk"] = "Macedonian";
			domain["ml"] = "Malayalam";
			domain["mi"] = "Maori";
			domain["mr"] = "Marathi";
			domain["mn"] = "Mongolian";
			domain["my"] = "Burmese";
			domain["ne"] = "Nepali";
			domain["ny"] = "Nyanja";
			domain["ps"] = "Pashto";
			domain["pa"] = "Punjabi";
			domain["gd"] = "Scottish Gaelic";
			domain["sr"] = "Serbian";
			domain["st"] = "Sesotho";
			domain["sn"] = "Shona";
			domain["sd"] = "Sindhi";
			domain["si"] = "Sinhala";
			domain["su"] = "Sundanese";
			domain["sw"] = "Swahili";
			domain["tl"] = "Tagalog";
			domain["tg"] = "Tajik";
			domain["uz"] = "Uzbek";
			domain["xh"] = "Xhosa";
			domain["yi"] = "Yiddish";
			domain["yo"] = "Yoruba";
			domain["zu"] = "Zulu";
			domain["ht"] = "Haitian";
		}
		/// <summary>
		/// Looks up the name for a code and passes it through the context's message lookup. A null
		/// key becomes "", and other keys are trimmed first, so " en " finds "English". An unknown
		/// code gives an empty name rather than an error.
		/// </summary>
		public static string getDescription( IGxContext context ,
		string key )
		{
			string value;
			value = key==null ? "" : StringUtil.Trim( (string)key);
			// The indexer returns null for a missing key; the null check turns that into "" before
			// the cast, and "" is passed as the second argument to GetMessage.
			return context.GetMessage( (string)(domain[(string)value]==null ? "" : domain[(string)value]), "");
		}

		/// <summary>
		/// Returns the codes, not the names, as a new collection on each call.
		/// </summary>
		public static GxSimpleCollection<string> getValues( )
		{
			GxSimpleCollection<string> list=new GxSimpleCollection<string>();
			// Hashtable keys come back in no fixed order, so they are copied and sorted. This
			// gives callers a stable list, with "" first.
			System.Collections.ArrayList sorted = new System.Collections.ArrayList(domain.Keys);
			// Uses the default comparer, so the order follows string comparison rather than the
			// order of the constructor lines.
			sorted.Sort();
			foreach( string res in sorted )
			{
				list.Add(res);
			}
			return list ;
	}
	/// <summary>
	/// Maps an English name back to its code. The keys are names with spaces removed, so
	/// getValue("ChineseSimplified") gives "zh-Hans" and getValue("None") gives "".
	/// </summary>
	public static string getValue(string key )
	{
			if (domainMap == null)
			{
				// The first null check skips the lock once the map exists. The second check inside
				// the lock stops a thread that waited on the lock from building the table again.
				lock(typeof(gxdomainlanguage))
				{
					if (domainMap == null)
					{
						domainMap = new System.Collections.Hashtable();
						domainMap["None"] = "";
						domainMap["Afrikaans"] = "af";
						domainMap["Arabic"] = "ar";
						domainMap["Belorussian"] = "be";
						domainMap["Bulgarian"] = "bg";
						domainMap["Catalan"] = "ca";
						domainMap["Chinese"] = "zh";
						domainMap["Czech"] = "cz";
						domainMap["Danish"] = "da";
						domainMap["Dutch"] = "nl";
						domainMap["German"] = "de";
						domainMap["Greek"] = "el";
						domainMap["English"] = "en";
						domainMap["Fninish"] = "fi";
						domainMap["French"] = "fr";
						domainMap["Hindi"] = "hi";
						domainMap["Hungarian"] = "hu";
						domainMap["Indonesian"] = "id";
						domainMap["Italian"] = "it";
						domainMap["Japanese"] = "ja";
						domainMap["Korean"] = "kr";
						domainMap["Portuguese"] = "pt";
						domainMap["Russian"] = "ru";
						domainMap["Spanish"] = "es";
						domainMap["Swedish"] = "sv";
						domainMap["Welsh"] = "cy";
						domainMap["Thai"] = "th";
						domainMap["Polish"] = "pl";
						domainMap["Estonian"] = "et";
						domainMap["Finnish"] = "fi";
						domainMap["Romanian"] = "ro";
						domainMap["Slovenian"] = "sl";
						domainMap["Vietnamese"] = "vi";
						domainMap["Bangla"] = "bn";
						domainMap["Cantonese"] = "yue";
						domainMap["ChineseSimplified"] = "zh-Hans";
						domainMap["ChineseTraditional"] = "zh-Hant";
						domainMap["Croatian"] = "hr";
						domainMap["Fijian"] = "fj";
						domainMap["Filipino"] = "fil";
						domainMap["Hebrew"] = "he";
						domainMap["Icelandic"] = "is";
						domainMap["Kiswahili"] = "sw";
						domainMap["Klingon"] = "tlh";
						domainMap["Latvian"] = "lv";
						domainMap["Lithuanian"] = "lt";
						domainMap["Malagasy"] = "mg";
						domainMap["Malay"] = "ms";
						domainMap["Maltese"] = "mt";
						domainMap["Norwegian"] = "nb";
						domainMap["Persian"] = "fa";
						domainMap["Samoan"] = "sm";
						domainMap["Slovak"] = "sk";
						domainMap["Thaitian"] = "ty";
						domainMap["Tamil"] = "ta";
						domainMap["Telugu"] = "te";
						domainMap["Tongan"] = "to";
						domainMap["Turkish"] = "tr";
						domainMap["Ukranian"] = "uk";
						domainMap["Urdu"] = "ur";
						domainMap["Albanian"] = "sq";
						domainMap["Amharic"] = "am";
						domainMap["Armenian"] = "hy";
						domainMap["Azerbaijani"] = "az";
						domainMap["Basque"] = "eu";
						domainMap["Bengali"] = "bn";
						domainMap["Bosnian"] = "bs";
						domainMap["Cebuano"] = "ceb";
						domainMap["Corsican"] = "co";
						domainMap["Esperanto"] = "eo";
						domainMap["Frisian"] = "fy";
						domainMap["Galician"] = "gl";
						domainMap["Georgian"] = "ka";
						domainMap["Gujarati"] = "gu";
						domainMap["Hausa"] = "ha";
						domainMap["Hawaiian"] = "haw";
						domainMap["Hmong"] = "hmn";
						domainMap["Igbo"] = "ig";
						domainMap["Irish"] = "ga";
						domainMap["Javanese"] = "jw";
						domainMap["Kannada"] = "kn";
						domainMap["Kazakh"] = "kk";
						domainMap["Khmer"] = "km";
						domainMap["Kurdish"] = "ku";
						domainMap["Kyrgyz"] = "ky";
						domainMap["Lao"] = "lo";
						domainMap["Latin"] = "la";
						domainMap["Luxembourgish"] = "lb";
						domainMap["Macedonian"] = "mk";
						domainMap["Malayalam"] = "ml";
						domainMap["Maori"] = "mi";
						domainMap["Marathi"] = "mr";
						domainMap["Mongolian"] = "mn";
						domainMap["Burmese"] = "my";
						domainMap["Nepali"] = "ne";
						domainMap["Nyanja"] = "ny";
						domainMap["Pashto"] = "ps";
						domainMap["Punjabi"] = "pa";
						domainMap["ScottishGaelic"] = "gd";
						domainMap["Serbian"] = "sr";
						domainMap["Sesotho"] = "st";
						domainMap["Shona"] = "sn";
						domainMap["Sindhi"] = "sd";
						domainMap["Sinhala"] = "si";
						domainMap["Sundanese"] = "su";
						domainMap["Swahili"] = "sw";
						domainMap["Tagalog"] = "tl";
						domainMap["Tajik"] = "tg";
						domainMap["Uzbek"] = "uz";
						domainMap["Xhosa"] = "xh";
						domainMap["Yiddish"] = "yi";
						domainMap["Yoruba"] = "yo";
						domainMap["Zulu"] = "zu";
						domainMap["Haitian"] = "ht";
					}
				}
			}
			// An unknown name returns null, not "". A null key makes the Hashtable indexer throw
			// ArgumentNullException.
			return (string) domainMap[key]; 
		}
	}
}
