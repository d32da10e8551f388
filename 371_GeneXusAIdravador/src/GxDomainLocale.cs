/*
 * Maps locale codes to display names and back, for use as a locale enumeration. The static
 * constructor fills domain with code-to-description pairs before any member runs, and
 * getDescription and getValues read that table. getValue builds the reverse table, name to code,
 * in domainMap on its first call. The two tables are separate literals, so a locale added to one
 * must be added to the other for a round trip such as getValue("Japanese") giving "ja-JP" and
 * getDescription of that giving "Japanese (Japan)".
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Reorg;
namespace GeneXus.AI.dravador
{
   public  class gxdomainlocale
   {
      /// <summary>
      /// Returns the display text for a locale code. A null key is treated as empty and any other
      /// key is trimmed, so " en-US " finds "English (UnitedStates)" and null finds "None". A code
      /// not in domain yields an empty string rather than null, and the text is then passed through
      /// context.GetMessage, so the caller sees whatever the context's message lookup returns for
      /// it.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string key1;
         key1 =key ;
         key1 = (key1 == null) ? "" : StringUtil.Trim( key1);
         string valueMap;
         // The lookup is exact and case-sensitive: "EN-US" misses and falls through to the
         // empty-string default below.
         valueMap  = (string)(((String)domain[key1]));
         if ( valueMap == null )
         {
            valueMap = "";
         }
         return context.GetMessage( valueMap, "");
      }

      /// <summary>
      /// Lists the locale codes, not their descriptions, as the enumeration's values. The keys are
      /// copied into an ArrayList and sorted with the default string comparer, so the order does
      /// not depend on the Hashtable's internal order. The empty code for "None" sorts ahead of
      /// every other key.
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> keys = new GxSimpleCollection<string>();
         ArrayList valuesList = new ArrayList(domain.Keys);
         valuesList.Sort();
         foreach (string key in valuesList)
         {
            keys.Add(key);
         }
         return keys;
      }

      /// <summary>
      /// Converts a locale name such as "Spanish_Mexico" into its code "es-MX". Synchronized locks
      /// on the type, so two first calls cannot both build domainMap, and every later call still
      /// takes that lock. The key is neither trimmed nor null-checked: an unknown or differently
      /// cased name returns null, and a null key makes the Hashtable indexer throw
      /// ArgumentNullException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         // This null test is the only guard on the build, which is why the whole method is
         // synchronized.
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            // "None" maps to the empty code, matching the "" key that getDescription shows as
            // "None".
            domainMap["None"] = "";
            domainMap["Arabic"] = "ar-AR";
            domainMap["Arabic_Egypt"] = "ar-EG";
            domainMap["Arabic_SaudiArabia"] = "ar-SA";
            domainMap["Bulgarian"] = "bg-BG";
            domainMap["Catalan"] = "ca-ES";
            domainMap["Chinese"] = "zh-CN";
            domainMap["Chinese_Taiwan"] = "zh-TW";
            domainMap["Chinese_HongKong"] = "zh-HK";
            domainMap["Croatian_Croatia"] = "hr-HR";
            domainMap["Croatian_BosniaAndHerzegovina"] = "hr-BA";
            domainMap["Czech"] = "cs-CZ";
            domainMap["Danish"] = "da-DK";
            domainMap["Dutch_Belgium"] = "nl-BE";
            domainMap["Dutch_Netherlands"] = "nl-NL";
            domainMap["English_Australia"] = "en-AU";
            domainMap["English_Canada"] = "en-CA";
            domainMap["English_Ireland"] = "en-IE";
            domainMap["English_Jamaica"] = "en-JM";
            domainMap["English_UnitedKingdom"] = "ca_GB";
            domainMap["English_India"] = "en-IN";
            domainMap["English_NewZeland"] = "en-NZ";
            domainMap["English_UnitedStates"] = "en-US";
            domainMap["Finnish"] = "fi-FI";
            domainMap["French_Canada"] = "fr-CA";
            domainMap["French_France"] = "fr-FR";
            domainMap["French_Switzerland"] = "fr-CH";
            domainMap["German_Austria"] = "de-AT";
            domainMap["German_Germany"] = "de-DE";
            domainMap["German_Switzerland"] = "de-CH";
            domainMap["Greek"] = "el-GR";
            domainMap["Hebrew"] = "he-IL";
            domainMap["Hindi"] = "hi-IN";
            domainMap["Hungarian"] = "hu-HU";
            domainMap["Icelandic"] = "is-IS";
            domainMap["Indonesian"] = "id-ID";
            domainMap["Italian"] = "it-IT";
            domainMap["Japanese"] = "ja-JP";
            domainMap["Korean"] = "ko-KR";
            domainMap["Malay"] = "ms-MY";
            domainMap["Norwegian"] = "nb-NO";
            domainMap["Polish"] = "pl-PL";
            domainMap["Portuguese_Brasil"] = "pt-BR";
            domainMap["Portuguese_Portugal"] = "pt-PT";
            domainMap["Romanian"] = "ro-RO";
            domainMap["Russian"] = "ru-RU";
            domainMap["Slovak"] = "sk-SK";
            domainMap["Spanish_LatinAmerica"] = "es-LA";
            domainMap["Spanish_Mexico"] = "es-MX";
            domainMap["Spanish_Spain"] = "es-ES";
            domainMap["Spanish_UnitedStates"] = "es-US";
            domainMap["Swedish"] = "sv-SE";
            domainMap["Slovenian"] = "sl-SI";
            domainMap["Tamil"] = "ta-IN";
            domainMap["Thai"] = "th-TH";
            domainMap["Turkish"] = "tr-TR";
            domainMap["Vietnamese"] = "vi-VN";
            domainMap["Welsh"] = "cy-GB";
            domainMap["Cantonese_HongKong"] = "yue-HK";
            domainMap["Cantonese_Macao"] = "yue-MO";
            domainMap["Mandarin_Singapore"] = "cmn-SG";
            domainMap["Chinese_Singapore"] = "zh-SG";
            domainMap["Mandarin"] = "cmn-CN";
            domainMap["French_Belgium"] = "fr-BE";
         }
         return (String)(domainMap[key]);
      }

      /// <summary>
      /// Runs once, before the first use of any static member, so getDescription and getValues
      /// always see a full table. The domain field's initializer is written below but runs before
      /// this body, so the Hashtable exists when these assignments execute.
      /// </summary>
      static gxdomainlocale ()
      {
         domain[""] = "None";
         domain["ar-AR"] = "Arabic (Arabic)";
         domain["ar-EG"] = "Arabic (Egypt)";
         domain["ar-SA"] = "Arabic (Saudi Arabia)";
         domain["bg-BG"] = "Bulgarian (Bulgaria)";
         domain["ca-ES"] = "Catalan (Spain)";
         domain["zh-CN"] = "Chinese (Simplified, Mainland)";
         domain["zh-TW"] = "Chinese (Traditional, Taiwan)";
         domain["zh-HK"] = "Chinese (Traditional, Hong Kong)";
         domain["hr-HR"] = "Croatian (Croatia)";
         domain["hr-BA"] = "Croatian (Bosnia And Herzegovina)";
         domain["cs-CZ"] = "Czech (Czech Republic)";
         domain["da-DK"] = "Danish (Denmark)";
         domain["nl-BE"] = "Dutch (Belgium)";
         domain["nl-NL"] = "Dutch (Netherlands)";
         domain["en-AU"] = "English (Australia)";
         domain["en-CA"] = "English (Canada)";
         domain["en-IE"] = "English (Ireland)";
         domain["en-JM"] = "English (Jamaica)";
         domain["ca_GB"] = "English (United Kingdom)";
         domain["en-IN"] = "English (India)";
         domain["en-NZ"] = "English (New Zeland)";
         domain["en-US"] = "English (UnitedStates)";
         domain["fi-FI"] = "Finnish (Finland)";
         domain["fr-CA"] = "French (Canada)";
         domain["fr-FR"] = "French (France)";
         domain["fr-CH"] = "French (Switzerland)";
         domain["de-AT"] = "German (Austria)";
         domain["de-DE"] = "German (Germany)";
         domain["de-CH"] = "German (Switzerland)";
         domain["el-GR"] = "Greek (Greece)";
         domain["he-IL"] = "Hebrew (Israel)";
         domain["hi-IN"] = "Hindi (India)";
         domain["hu-HU"] = "Hungarian (Hungria)";
         domain["is-IS"] = "Icelandic (Iceland)";
         domain["id-ID"] = "Indonesian (Indonesia)";
         domain["it-IT"] = "Italian (Italy)";
         domain["ja-JP"] = "Japanese (Japan)";
         domain["ko-KR"] = "Korean (Korea)";
         domain["ms-MY"] = "Malay (Malasia)";
         domain["nb-NO"] = "Norwegian (Norway)";
         domain["pl-PL"] = "Polish (Poland)";
         domain["pt-BR"] = "Portuguese (Brasil)";
         domain["pt-PT"] = "Portuguese (Portugal)";
         domain["ro-RO"] = "Romanian (Romania)";
         domain["ru-RU"] = "Russian (Russia)";
         domain["sk-SK"] = "Slovak (Slovakia)";
         domain["es-LA"] = "Spanish (Latin America)";
         domain["es-MX"] = "Spanish (Mexico)";
         domain["es-ES"] = "Spanish (Spain)";
         domain["es-US"] = "Spanish (United States)";
         domain["sv-SE"] = "Swedish (Sweden)";
         domain["sl-SI"] = "Slovenian (Slovenia)";
         domain["ta-IN"] = "Tamil (India)";
         domain["th-TH"] = "Thai (Thailand)";
         domain["tr-TR"] = "Turkish (Turkey)";
         domain["vi-VN"] = "Vietnamese (Viet Nam)";
         domain["cy-GB"] = "Welsh (United Kindom)";
         domain["yue-HK"] = "Cantonese (Traditional, Hong Kong)";
         domain["yue-MO"] = "Cantonese (Traditional, Macao)";
         domain["cmn-SG"] = "Mandarin (Simplified, Singapore)";
         domain["zh-SG"] = "Chinese (Traditional, Singapore)";
         domain["cmn-CN"] = "Mandarin (Simplified, Mainland)";
         domain["fr-BE"] = "French (Belgium)";
      }
      private static Hashtable domain = new Hashtable();
      /// <summary>
      /// Name-to-code table. It stays null until getValue first runs and is read only through
      /// getValue.
      /// </summary>
      private static Hashtable domainMap;
   }

}
