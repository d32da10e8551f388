/*
 * Produces the translation metadata for a generated app from the knowledge base model. Generate
 * first writes one JSON file listing the languages, the translation type and the default language,
 * then writes one dictionary file per language with the text of each selected message.
 * GetLanguages and GetMessages both read the model's translation type property, so one setting
 * chooses both the languages and the messages. The dictionary files are filled through the base
 * class's shared source-to-destination copy.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Generators.GeneratorEngine;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices.CustomGenerators.Translation.Serializers;
using Language = Jalnora.Elderen.Common.Objects.Language;

namespace SolneTo.SmartDevices.CustomGenerators.Translation
{
    class ApplicationResourcesGenerator: ResourcesGenerator, ICustomGenerator
    {
        readonly KBModel _model;
        readonly SmartDevicesGenerator _generator;

		public ApplicationResourcesGenerator(KBModel model, SmartDevicesGenerator generator)
		{
			_model = model;
			_generator = generator;
		}

        /// <summary>
        /// Writes the language list file in the model's metadata folder; the using block disposes
        /// the writer, so every object and array opened here is closed before the block ends.
        /// </summary>
        private void GenerateMetadataMultiLanguageAsJson()
        {
            using (JsonWriter writer = ApplicationMetadataGenerator.CreateWriter(Path.Combine(ApplicationMetadataGenerator.MetadataLocation(_model), AndroidResourcesHelper.LanguageJsonFileName)))
            {
                writer.WriteStartObject();

                List<Language> allLanguages = GetLanguages(_model);

                // With exactly one language, that language is the default whatever the knowledge
                // base says; with several, the knowledge base default is used, and it may be null.
                Language defaultLanguage;
                if (allLanguages.Count == 1) {
                    defaultLanguage = allLanguages[0];
                }
                else {
                    defaultLanguage = GetKBLanguage(_model);
                }

                // When no default is known, the DefaultLanguage member is left out of the JSON
                // rather than written as null.
                if (defaultLanguage != null) {
                    writer.WriteStringMember("DefaultLanguage", defaultLanguage.Name);
                }
                writer.WriteStringMember(AndroidResourcesHelper.JsonPropertyTranslationType, this._model.GetPropertyValue<string>(AndroidResourcesHelper.JsonPropertyTranslationType));
                writer.WriteMember("Languages");
                writer.WriteStartArray();

                foreach (var language in allLanguages)
                {
                    writer.WriteStartObject();
                    writer.WriteStringMember("Name", language.Name);
                    // A missing ISO code becomes an empty string, and codes are lowercased, so
                    // "EN" is written as "en"; a missing culture also becomes an empty string.
                    writer.WriteStringMember(AndroidResourcesHelper.LanguageJsonMemberLanguageCode, (language.GetPropertyValue<string>(AndroidResourcesHelper.JsonPropertyIsoCode) ?? "").ToLowerInvariant());
                    writer.WriteStringMember("CountryCode", language.GetPropertyValue<string>(AndroidResourcesHelper.JsonPropertyCulture) ?? "");

                    writer.WriteMember("Properties");
                    writer.WriteStartObject();
                    WriteProperties(writer, language);
                    writer.WriteEndObject();
                    // end Properties

                    writer.WriteEndObject();
                }

                writer.WriteEndArray();
                // end Languages

                writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Copies each serialized property of the language as a string member, trimming surrounding
        /// whitespace from its value.
        /// </summary>
        private void WriteProperties(JsonWriter writer, PropertiesObject language)
        {
            foreach (StringProperty property in language.SerializedProperties())
            {
                writer.WriteMember(property.Name);
                writer.WriteString(property.Value.Trim());
            }
        }

        private void GenerateLanguageDictionary(Language language, IEnumerable<Jalnora.Elderen.Common.Entities.ITranslationMessage> allMessages)
        {
            // The file name comes from a format pattern filled with the language name, giving one
            // file per language in the same folder as the language list file.
            string resourcesFileName = string.Format(AndroidResourcesHelper.LanguageJsonFileNameForLanguage, language.Name);
            string resourcesFilePath = Path.Combine(ApplicationMetadataGenerator.MetadataLocation(_model), resourcesFileName);

            // Messages are looked up by full name in this language's translations; no extra values
            // are passed, so the file holds only the messages the source returns an item for.
            base.Generate(new LanguageSourceKB(language),
                            allMessages.Select(m => m.FullName),
                            null,
                            new LanguageDestinationJson(resourcesFilePath));
        }

        /// <summary>
        /// Resolves the default language stored on the knowledge base properties, returning null
        /// when the reference or its key is unset.
        /// </summary>
        public static Language GetKBLanguage(KBModel model)
        {
            Jalnora.Elderen.Common.CustomTypes.LanguageReference defaultLanguage = model.KB.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>(AndroidResourcesHelper.JsonPropertyDefaultLanguage);
            if (defaultLanguage != null && defaultLanguage.ObjKey != null)
            {
                return Language.Get(model, defaultLanguage.ObjKey.Id);
            }
            return null;
        }

        /// <summary>
        /// Chooses the languages from the translation type: all model languages for multi-language,
        /// only the last translation language for app-language, and otherwise only the knowledge
        /// base default. An app-language setting without a last translation language falls through
        /// to the default, and when that is unset too, null is returned.
        /// </summary>
        public static List<Language> GetLanguages(KBModel model)
        {
            string translationType = model.GetPropertyValue<string>(AndroidResourcesHelper.JsonPropertyTranslationType);

            if (translationType == AndroidResourcesHelper.MultiLanguagePropertyValue)
            {
                return Language.GetAll(model).ToList();
            }
            else if (translationType == AndroidResourcesHelper.AppLanguagePropertyValue)
            {
                Jalnora.Elderen.Common.CustomTypes.LanguageReference lastTranslationLanguage = model.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>(AndroidResourcesHelper.LastTranslationLanguage);
                if (lastTranslationLanguage != null && lastTranslationLanguage.ObjKey != null)
                {
                    return new List<Language>() { Language.Get(model, lastTranslationLanguage.ObjKey.Id) };
                }
            }
            Jalnora.Elderen.Common.CustomTypes.LanguageReference defaultLanguage = model.KB.Properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LanguageReference>(AndroidResourcesHelper.JsonPropertyDefaultLanguage);
            if (defaultLanguage != null && defaultLanguage.ObjKey != null)
            {
                return new List<Language>() { Language.Get(model, defaultLanguage.ObjKey.Id) };
            }
            return null;
        }

        /// <summary>
        /// Writes the language list first and then one dictionary per language from GetLanguages;
        /// it returns true on every path that completes.
        /// </summary>
        public bool Generate(object data, IDictionary<string, object> context)
        {
            GenerateMetadataMultiLanguageAsJson();

            // The messages are gathered once and reused for every language.
            List<Jalnora.Elderen.Common.Entities.ITranslationMessage> translationMessages = GetMessages(_model);
            foreach (Language language in GetLanguages(_model))
            {
                GenerateLanguageDictionary(language, translationMessages);
            }

            return true;
        }

        public static List<Jalnora.Elderen.Common.Entities.ITranslationMessage> GetMessages(KBModel model)
        {
            var translationMessages = new List<Jalnora.Elderen.Common.Entities.ITranslationMessage>();
            // Only the multi-language setting keeps every message; any other value, including an
            // unset one, keeps only messages of the APP type.
            bool allMessages = model.GetPropertyValue<string>(AndroidResourcesHelper.JsonPropertyTranslationType) == AndroidResourcesHelper.MultiLanguagePropertyValue;
            var messages = ModelHelper.GetAllMessages(model);
            if (!allMessages)
            {
                messages = messages.Where(m => m.MessageType == Jalnora.Elderen.Common.Parts.Translation.MessageType.APP);
            }
            translationMessages.AddRange(messages.OfType<Jalnora.Elderen.Common.Entities.ITranslationMessage>());

            // Adds each iOS standard message name that is not already present by full name,
            // wrapped as iOSSTD, so a model message with the same name wins and no name appears
            // twice.
            foreach (var standardMessage in iOSResourcesHelper.GetiOSStdMessages())
            {
                if (!translationMessages.Any(msg => msg.FullName == standardMessage)) {
                    translationMessages.Add(new iOSSTD(standardMessage));
                }
            }

            return translationMessages;
        }
    }
}
