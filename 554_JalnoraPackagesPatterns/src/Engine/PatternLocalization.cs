/*
 * Registers the translatable texts of a pattern instance as translation messages and records them
 * as references from a KB object. SaveMessages walks the element tree and collects spec attributes
 * judged translatable and custom properties flagged TranslatableString. It also collects flagged
 * properties of the cross-reference object. SaveMessage finds or creates the message for each text
 * and adds a reference to a shared set, and the set is finally saved as external references.
 * GetTranslation is the read side. Both sides leave empty texts and texts starting with "=" alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Translations;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Patterns.Engine
{
    internal static class PatternLocalization
    {
        /// <summary>
        /// The same reference type is stamped on each reference and passed when saving them, so the
        /// two always match.
        /// </summary>
        const ReferenceType MESSAGE_REFTYPE = (ReferenceType)3;

        public static void SaveMessages(PatternBase obj, KBObject objForXRef)
        {
            // Any failure is logged and swallowed. Messages already created stay saved, but the
            // references are not stored if the failure comes before SaveCrossReference.
            try
            {               
                // A set, so a text used in several places yields one reference.
                HashSet<EntityReferenceTo> msgReferences = new HashSet<EntityReferenceTo>();
                SaveMessages(obj.PatternPart.RootElement, msgReferences);

                //Save labels of patterns2/dynamic
                foreach (PropertyManager.PropertySpecDescriptor propDesc in objForXRef.GetPropertiesDescriptors())
                {
                    if (propDesc.HasFlag("TranslatableString"))
                    {
                        string msg = objForXRef.GetPropertyValueString(propDesc.Name);
                        SaveMessage(obj, msg, msgReferences);
                    }
                }

                SaveCrossReference(objForXRef, msgReferences);
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }
        }

        /// <summary>
        /// With no separate object given, the instance itself receives the references.
        /// </summary>
        public static void SaveMessages(PatternBase obj)
        {
            SaveMessages(obj, obj);
        }

        public static string GetTranslation(PatternInstanceElement element, Specification.SpecificationAttribute specAtt, int languageId, string messageText)
        {
            // Empty text, or text whose first non-blank character is "=", is returned unchanged;
            // for example "  =x" comes back as is.
            if (string.IsNullOrEmpty(messageText) || messageText.TrimStart().StartsWith("="))
                return messageText;

            IResolver customRes;
            // A translation resolver on the attribute takes priority over the KB-wide translation
            // cache.
            if (specAtt != null && specAtt.TryGetResolvers(out customRes) && customRes is ITranslationResolver)
            {
                return ((ITranslationResolver)customRes).GetTransationFor(element, languageId, messageText);
            }

            return TranslationCache.GetTranslationFor(element.Instance.KB, languageId, messageText, true);
        }

        private static void SaveMessages(PatternInstanceElement element, ICollection<EntityReferenceTo> msgReferences)
        {
            foreach (Specification.SpecificationAttribute specAtt in element.Specification.Attributes.Where(SpecTypeMapper.IsTranslatable))
            {
                string messageText = specAtt.GetValueString(element);

                IResolver customRes;
                // A resolver may split one value into several texts, and each is saved as its own
                // message.
                if (specAtt.TryGetResolvers(out customRes) && customRes is ITranslationResolver)
                {
                    foreach (string itext in ((ITranslationResolver)customRes).GetTexts(element, messageText))
                        SaveMessage(element.Instance, itext, msgReferences);
                }
                else
                {
                    SaveMessage(element.Instance, messageText, msgReferences);
                }
            }

            var customDef = element.Specification.CustomPropertyDefinition?.Properties;

            if (customDef != null)
            {
                //Save dynamic properties
                foreach (var customProp in customDef)
                {
                    if (customProp.HasFlag("TranslatableString"))
                    {
                        string customValue = element.Attributes.GetPropertyValueString(customProp.Name);
                        // Empty custom values are skipped here; SaveMessage would also ignore
                        // them.
                        if (!string.IsNullOrEmpty(customValue))
                            SaveMessage(element.Instance, customValue, msgReferences);
                    }
                }
            }

            // Every child is visited recursively, so all texts in the subtree reach the same
            // reference set.
            foreach (PatternInstanceElement child in element.Children)
            {
                SaveMessages(child, msgReferences);
            }
        }

        static void SaveMessage(PatternBase obj, string messageText, ICollection<EntityReferenceTo> msgReferences)
        {
            if (string.IsNullOrEmpty(messageText) || messageText.TrimStart().StartsWith("="))
                return;

            // Text is trimmed before lookup, so "  Hello " and "Hello" map to the same message.
            messageText = messageText.Trim();

            ITranslationMessage msg = MessageCache.GetMessage(obj.KB, messageText);
            // A missing message is created with MessageType None and saved at once, before any
            // reference is stored.
            if (msg == null)
            {
                TranslationMessage newMsg = TranslationMessage.Create(obj.KB, messageText);
                newMsg.MessageType = Jalnora.Elderen.Common.Parts.Translation.MessageType.None;
                newMsg.Save();
                msg = newMsg;
            }

            EntityReferenceTo reference = new EntityReferenceTo(new EntityKey(ObjClass.TranslationMessage, msg.Id), 1, MESSAGE_REFTYPE);
            // Each reference is added only once, whatever collection is passed in.
            if (!msgReferences.Contains(reference))
            {
                msgReferences.Add(reference);
            }
        }

        static void SaveCrossReference(KBObject obj, IEnumerable<EntityReferenceTo> msgReferences)
        {
            KBObjectHelper.SaveExternalReferences(obj, msgReferences, MESSAGE_REFTYPE);
        }
    }
}
