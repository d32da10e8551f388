/*
 * Writes one generated file for each KB language, holding the application title translated into
 * that language, under a folder built from the mobile target path and the main object's qualified
 * path. GetLanguages maps file-name suffixes to languages. Each language is then wrapped in
 * LanguageWrapper, whose FindTranslation asks TranslationCache. GetTranslatedTitle falls back to
 * the untranslated title, and the result goes to cwWaKAJD5X with the target file path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using SolneTo.SmartDevices;
using static Jalnora.Generators.GeneratorEngine;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Udm.Framework;

namespace LocalizedAppNames
{
    internal class LocalizedResourceGenerator : GeneratorBase, ICustomGenerator
    {
        private readonly KBModel model;

        public LocalizedResourceGenerator(KBModel model)
        {
            this.model = model;
        }

        public bool Generate(object data, IDictionary<string, object> context)
        {
            MainData mainData = MainData.h02ftgjrVG(data, context);
            // Nothing is written when the data cannot be resolved into MainData.
            if (mainData == null)
            {
                return false;
            }

            string generationPath = Path.Combine(model.GetAs<BeldeLia>().MobileTargetFullPath, string.Format(StringLookup.ResourceStrings.DXtVX7LAOy(20692), mainData.QualifiedPath));

            foreach (var language in GetLanguages())
            {
                // The empty key gives an unsuffixed file name; any other key becomes '_' plus the
                // key, so "es" yields "_es".
                string shortName = language.Key != "" ? '_' + language.Key : "";
                string generateTo = Path.Combine(generationPath, string.Format(StringLookup.ResourceStrings.DXtVX7LAOy(20726), shortName));
                var data2 = new LanguageAdapters.LanguageWrapper(language.Value);
                cwWaKAJD5X(data2, GetTranslatedTitle(data2, mainData), generateTo);
            }

            return true;
        }

        /// <summary>
        /// Keys are file-name suffixes, and the SortedDictionary enumerates them in key order. The
        /// empty key goes to the language matched by fOiaF44jCH, or to the only language when there
        /// is just one. Other languages use their lowercased first property. If that key is taken,
        /// they use the two-part form, and if that is taken too, the language is dropped.
        /// </summary>
        private IDictionary<string, Language> GetLanguages()
        {
            var result = new SortedDictionary<string, Language>();

            var languageList = LanguageRepository.B2haerpuZy(model);
            foreach (Language language in languageList)
            {
                string text = "";
                bool flag2 = (languageList.Count == 1) || ((KBObject)language == LanguageRepository.fOiaF44jCH(model));
                if (!flag2)
                {
                    text = GetLanguageSuffix(language, false);
                    if (result.ContainsKey(text))
                    {
                        text = GetLanguageSuffix(language, true);
                    }
                }
                // A non-default language without the first property also yields the empty key, so
                // whichever of it and the default comes first in the list keeps the slot.
                if (!result.ContainsKey(text))
                {
                    result.Add(text, language);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns "" when the first property is null. When low is true and the second property
        /// exists, the lowercased first and uppercased second values are joined through the format
        /// string; otherwise only the lowercased first value is returned.
        /// </summary>
        private static string GetLanguageSuffix(Language language, bool low)
        {
            string text = language.GetPropertyValue<string>(StringLookup.ResourceStrings.DXtVX7LAOy(11408));
            if (text != null)
            {
                text = text.ToLowerInvariant();
                if (low)
                {
                    string text2 = language.GetPropertyValue<string>(StringLookup.ResourceStrings.DXtVX7LAOy(11434));
                    if (text2 != null)
                    {
                        text2 = text2.ToUpperInvariant();
                        text = string.Format(StringLookup.ResourceStrings.DXtVX7LAOy(20772), text, text2);
                    }
                }
                return text;
            }
            return "";
        }

        /// <summary>
        /// Falls back to the untranslated AppTitle when no translation is found.
        /// </summary>
        private static string GetTranslatedTitle(ILanguageSource targetLanguage, MainData parameters)
        {
            var translatedText = targetLanguage.FindTranslation(parameters.AppTitle);
            if (translatedText != null)
            {
                return translatedText.vcvas7jZr2;
            }
            return parameters.AppTitle;
        }

    }
}

namespace LanguageAdapters
{
    /// <summary>
    /// Adapts a KB Language to ILanguageSource by looking up cached translations through its KB,
    /// model id and language id.
    /// </summary>
    internal class LanguageWrapper : ILanguageSource
    {
        private readonly Language language;

        public LanguageWrapper(Language target)
        {
            this.language = target;
        }

        public string Name => ((Entity)this.language).Name;

        public Translation FindTranslation(string textToTranslate)
        {
            var targetText = TranslationCache.GetTranslationFor(((KBObject)this.language).KB, ((Entity)((KBObject)this.language).Model).Id, ((Entity)this.language).Id, textToTranslate);
            // Null or empty cached text returns null, which callers treat as "no translation".
            if (!string.IsNullOrEmpty(targetText))
            {
                return new Translation(textToTranslate, targetText);
            }
            return null;
        }
    }
}
