/*
 * Plain data classes shaped like the language list JSON and a translations JSON. LanguageJson
 * holds the default language, the translation type and a list of Language entries, each with its
 * own Properties, while TranslationJson holds a list of Translation entries.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.CustomGenerators.Translation.Serializers
{
    public class Properties
    {
        public string Name { get; set; }
        public string ISOLangCode { get; set; }
        public string ISOCountryCode { get; set; }
        public string Codepage { get; set; }
        public string LangDateFormat { get; set; }
        public string LangTimeFormat { get; set; }
        public string LangDecimalPoint { get; set; }
        /// <summary>
        /// IsDefault is a string like the other fields, not a bool.
        /// </summary>
        public string IsDefault { get; set; }
    }

    public class Language
    {
        public string Name { get; set; }
        public string LanguageCode { get; set; }
        public string CountryCode { get; set; }
        public Properties properties { get; set; }
    }

    public class LanguageJson
    {
        public string DefaultLanguage { get; set; }
        public string TranslationType { get; set; }
        public List<Language> Languages { get; set; }
    }

    public class Translation
    {
        public string M { get; set; }
        public string T { get; set; }
    }

    public class TranslationJson
    {
        public List<Translation> Translations { get; set; }
    }
}
