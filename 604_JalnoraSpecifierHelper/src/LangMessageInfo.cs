/*
 * Looks up and registers translatable text for the generator, backed by TranslationCache and
 * MessageCache over Interop.KB. GetNextTranslated and GetNextLiteral walk translations and
 * messages by a position or id that the caller supplies. TranslateString and GetLiteralId find the
 * message id for a literal and can create a new message when asked. GetKBLangId picks the KB
 * language, and GetLanguageCode turns a language id into a culture-style code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Specifier.Helper.Requests;


namespace Jalnora.Specifier.Helper
{
    public class LangMessageInfo
    {
        /// <summary>
        /// strMsgId is a 1-based position in the model's translation list, and values below 1 read
        /// the first entry. With three entries, 0 reads entry 1 and returns 1, 3 reads the last
        /// entry, and 4 returns 0 with empty strings.
        /// </summary>
        public static int GetNextTranslated(int modelId, int langId, int strMsgId, out string literal, out string translated)
        {
            literal = "";
            translated = "";

            List<KeyValuePair<string, string>> list = TranslationCache.GetTranslationsById(Interop.KB, modelId, langId);
            if (list == null)
            {
                return 0;
            }
            if (strMsgId < 1)
                strMsgId = 1;
            if (strMsgId <= list.Count)
            {
                KeyValuePair<string, string> tra = list[strMsgId - 1];
                literal = tra.Key;
                translated = tra.Value;
                return strMsgId;
            }

            return 0;

        }
        /// <summary>
        /// Trims the literal before lookup and puts the original surrounding whitespace back around
        /// the translation, so '  Hello ' with translation 'Hola' becomes '  Hola '. Returns 1 only
        /// when messageId is non-zero after the translation lookup. An id found or created in the
        /// addLiteral branch is set in messageId, but the result stays 0.
        /// </summary>
        public static int TranslateString(int modelId, int langId, string literal, out string translated, out int messageId, bool addLiteral)
        {
            int found = 0;
            string orgLiteral = literal;

            literal = literal.Trim();
            messageId = 0;
            if (literal.Length > 0)
            {
                translated = TranslationCache.GetTranslationFor(Interop.KB, modelId, langId, literal, out messageId);
                if (translated != null)
                {
                    // A translation made only of spaces counts as empty.
                    if (string.IsNullOrEmpty((translated.Replace(" ", String.Empty))))
                        translated = String.Empty;
                    if (messageId == 0)
                    {
                        ITranslationMessage msg = MessageCache.GetMessage(Interop.KB, literal);
                        if (msg != null)
                            messageId = msg.Id;
                    }
                }
                else
                {
                    // With no translation, the trimmed literal itself is used.
                    translated = literal;
                }

                if (messageId != 0)
                {
                    found = 1;
                }
                else if (addLiteral && Interop.GetModel(modelId).GetPropertyValue<string>("Mode") != "Prototype")
                {
                    ITranslationMessage message = MessageCache.GetMessage(Interop.KB, literal);
                    if (message != null)
                    {
                        messageId = message.Id;
                    }
                    else
                    {
                        messageId = CreateLiteral(literal);
                    }
                }
                if ((orgLiteral.Length != literal.Length) && literal.Length > 0)
                {
                    // Replace substitutes each occurrence of the trimmed text inside the original
                    // string.
                    translated = orgLiteral.Replace(literal, translated);
                }
            }
            else
            {
                // Empty or blank input comes back unchanged, with messageId 0 and a result of 0.
                translated = orgLiteral;
            }
            return found;
        }
        /// <summary>
        /// The lookup and any creation run while the mutex from GetWinteCriticalSectionMutex is
        /// held for the using block. A message is created only when addLiteral is 1 and the trimmed
        /// text is non-empty; otherwise the method returns 0.
        /// </summary>
        public static int GetLiteralId(int modelId, string literal, int addLiteral)
        {
            using (WinteDaemon.GetWinteCriticalSectionMutex())
            {

                literal = literal.Trim();

                ITranslationMessage message = MessageCache.GetMessage(Interop.KB, literal);
                if (message != null)
                {
                    return message.Id;
                }
                if (addLiteral == 1)
                {
                    if (literal.Length > 0)
                    {
                        return CreateLiteral(literal);
                    }

                }
            }
            return 0;

        }

        /// <summary>
        /// Gets next/first literal from literals in KB
        /// </summary>
        /// <returns>The message id of the literal found, or 0 if not found</returns>
        public static int GetNextLiteral(int modelId, int msgId, out string literal)
        {
            literal = "";
            // The lookup goes through the key that GetKeyStartingAt returns for msgId, and the
            // method returns that message's own Id rather than msgId.
            ITranslationMessage message = GetMessage(msgId);
            if (message == null)
            {
                return 0;
            }
            literal = message.FullName;
            return message.Id;
        }

        /// <summary>
        /// Gets the language id from KB
        /// </summary>
        public static int GetKBLangId()
        {
            // In MultiUser mode, the target model's LanguagePU is used when it is set. Otherwise
            // the KB-level Language property is used, and 1 is returned when that is unset.
            if (Interop.KB.DesignModel.Environment.TargetModel.GetPropertyValue<string>("Mode") == "MultiUser")
            {
                LanguageReference langRefPU = Interop.KB.DesignModel.Environment.TargetModel.GetPropertyValue("LanguagePU") as LanguageReference;
                if (langRefPU != null)
                {
                    return langRefPU.ObjKey.Id;
                }
            }

            LanguageReference langRefMU = Interop.KB.Properties.GetPropertyValue<LanguageReference>("Language");
            if (langRefMU == null)
            {
                return 1;
            }
            return langRefMU.ObjKey.Id;
        }

        #region Object related methods

        /// <summary>
        /// Used by TranslateString and GetLiteralId when no existing message matches the trimmed
        /// literal.
        /// </summary>
        static int CreateLiteral(string literal)
        {
            TranslationMessage newTranslationMessageItem = TranslationMessage.Create(Interop.KB, literal);
            newTranslationMessageItem.Save();

            MessageCache.AddToCache(Interop.KB, newTranslationMessageItem);

            return newTranslationMessageItem.Id;
        }

        static ITranslationMessage GetMessage(string literal)
        {
            return MessageCache.GetMessage(Interop.KB, literal);
        }

        static ITranslationMessage GetMessage(int id)
        {
            EntityKey key = Interop.KB.GetKeyStartingAt(EntityKey.CreateKey<TranslationMessage>(id));
            if (key != null)
                return MessageCache.GetMessage(Interop.KB, key.Id);
            else
                return null;
        }
        #endregion
        /// <summary>
        /// Maps 'default' and a few three-letter ids to culture codes. Any other non-empty id is
        /// lowercased, so 'FRA' becomes 'fra', and null or empty ids come back as given.
        /// </summary>
        public static string GetLanguageCode(string languageId)
        {

            switch (languageId)
            {
                case "default":
                    return "en";

                case "ENU":
                    return "en-US";

                case "ESN":
                    return "es";

                case "CHT":
                    return "zh-TW";

                case "ESB":
                    return "pt-BR";

                case "ARE":
                    return "ar-AE";

                case "ARS":
                    return "ar-SA";

                default:
                    if (!string.IsNullOrEmpty(languageId))
                        return languageId.ToLower();
                    break;
            }
            return languageId;
        }
    }
}
