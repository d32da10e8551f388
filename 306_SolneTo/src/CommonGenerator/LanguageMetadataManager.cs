/*
 * Fills the language settings of a KBModelMetadata from languages.json in the metadata folder.
 * Each listed language becomes an ApplicationLanguage, with its string properties turned into
 * typed flags and formats. The default language name, its code and the translation type are also
 * copied. When the file is absent, nothing on md is touched.
 */
using System.IO;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.Language.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;

namespace CommonGenerator
{
    class LanguageMetadataManager
    {
        public static void LoadLanguages(KBModelMetadata md, string metadataLocation)
        {
            string file = Path.Combine(metadataLocation, "languages.json");
            if (File.Exists(file))
            {
                EnvLanguagesDefinition envLanguages = Metadata.Load<EnvLanguagesDefinition>(file);
                foreach (EnvLanguageDefinition langMetadata in envLanguages.Languages)
                {
                    // IsRightToLeft is true only for a case-insensitive "true". TimeFormat is 24
                    // only for exactly "24", and any other value gives 12.
                    md.ApplicationLanguages.Add(new ApplicationLanguage()
                    {
                        Name = langMetadata.Name,
                        IsRightToLeft = langMetadata.Properties["IsRightToLeft"].ToLower() == "true",
                        DateFormat = languageToDateFormat(langMetadata.Properties["LangDateFormat"]),
                        TimeFormat = langMetadata.Properties["LangTimeFormat"] == "24" ? 24 : 12,
                        LanguageCode = langMetadata.LanguageCode
                    });
                }

                md.DefaultLanguage = envLanguages.DefaultLanguage;
                // The code comes from the first language whose Name equals DefaultLanguage. If
                // none matches, the ?. leaves DefaultLanguageCode null.
                md.DefaultLanguageCode = envLanguages.Languages.Find(x => x.Name == envLanguages.DefaultLanguage)?.LanguageCode;

                md.TranslationType = envLanguages.TranslationType;
            }
        }

        /// <summary>
        /// Maps a language code to a date order, ignoring case. For example "spa" gives "DMY" and
        /// "CHT" gives "YMD". Codes not listed, such as "FRA", fall back to "MDY", the same as
        /// "ENG".
        /// </summary>
        static string languageToDateFormat(string lang)
        {
            switch (lang.ToUpper())
            {
                case "ENG":
                    return "MDY";
                case "SPA":
                case "ITA":
                case "POR":
                    return "DMY";
                case "CHS":
                case "CHT":
                case "JAP":
                case "ANSI":
                    return "YMD";
                default:
                    return "MDY";
            }
        }
    }
}
