/*
 * Holds a list of deep link names in which segments that refer to knowledge base objects carry a
 * "gx:" prefix. In StringStorage, each such segment keeps the object's key, and entries are joined
 * with ';'. As a display string, the same segments carry the object's qualified name instead. The
 * converter translates between the two forms with ConvertGxObject, resolving keys or names through
 * the model of the property context. The property reports each referenced object as a composed
 * entity reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(DeepLinkNamePropertyConverter))]
    public class DeepLinkNameProperty : IHasEntityReferences
    {
        public const char NAME_SEPARATOR = ';';
        public const string GXOBJECT_PREFIX = "gx:";

        /// <summary>
        /// Each entry is a '/'-separated path whose "gx:" segments name objects by key; entries
        /// without "gx:" are plain text.
        /// </summary>
        public List<string> DeepLinkNameList = new List<string>();

        /// <summary>
        /// Adds "gx:" plus the object's key unless that exact entry is already present, so adding
        /// the same object twice leaves one entry.
        /// </summary>
        public void AddObject(KBObject kbObject)
        {
            string name = GXOBJECT_PREFIX + kbObject.Key?.ToString();
            if (!DeepLinkNameList.Contains(name))
            {
                DeepLinkNameList.Add(name);
            }
        }

        public override string ToString()
        {
            return string.Join(NAME_SEPARATOR.ToString(), DeepLinkNameList.ToArray());
        }

        public IEnumerable<EntityReferenceTo> GetReferences(ITypeDescriptorContext context)
        {
            // A segment gives a reference only if it starts with "gx:" and its remainder parses as
            // an entity type id plus an integer composite key. Other segments, and keys that fail
            // to parse, are skipped without error.
            foreach (string name in DeepLinkNameList)
            {
                if (name.Contains(GXOBJECT_PREFIX))
                {
                    foreach (string part in name.Split('/'))
                    {
                        if (part.StartsWith(GXOBJECT_PREFIX) &&
                            KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(part.Substring(GXOBJECT_PREFIX.Length), out Guid entityId, out string compositeKey) &&
                            int.TryParse(compositeKey, out int id))
                        {
                            yield return new EntityReferenceTo(new EntityKey(entityId, id), 1, ReferenceType.Composed);
                        }
                    }
                }
            }
        }
    }

    public class DeepLinkNamePropertyConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(StringStorage);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(StringStorage);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            DeepLinkNameProperty deepLink = new DeepLinkNameProperty();
            // StringStorage already holds the key form, so it is split on ';' without touching the
            // model; an empty storage leaves the list empty.
            if (value is StringStorage)
            {
                if (!string.IsNullOrEmpty(((StringStorage)value).Data))
                {
                    deepLink.DeepLinkNameList = new List<string>(((StringStorage)value).Data.Split(DeepLinkNameProperty.NAME_SEPARATOR));
                }
            }
            else if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                // Typed text holds qualified names, so each "gx:" segment is looked up as an
                // object and replaced by "gx:" plus its key. A segment that names no object stays
                // as typed.
                KBModel model = PropertyContextHelper.GetModel(context);
                string[] splitedValue = value.ToString().Split(DeepLinkNameProperty.NAME_SEPARATOR);
                deepLink.DeepLinkNameList = ConvertGxObject(splitedValue, (string s) =>
                {
                    KBObject kbObject = model.Objects.Get("Objects", new QualifiedName(s));
                    if (kbObject == null)
                        return null;

                    return DeepLinkNameProperty.GXOBJECT_PREFIX + kbObject.Key?.ToString();
                });
            }
            return deepLink;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is DeepLinkNameProperty deepLink)
            {
                // StringStorage receives the key form unchanged, through ToString.
                if (destinationType == typeof(StringStorage))
                {
                    return new StringStorage(deepLink.ToString());
                }
                else if (destinationType == typeof(string))
                {
                    KBModel model = PropertyContextHelper.GetModel(context);

                    // Reverses ConvertFrom: each "gx:" key segment is parsed, resolved to its
                    // object and replaced by "gx:" plus its qualified name. Keys that do not
                    // parse, or that match no object, are left as stored.
                    List<string> convertedNames = ConvertGxObject(deepLink.DeepLinkNameList, (string s) =>
                    {
                        if (!KBObjectReferenceConverter.GetObjectInfoFromCompositeKey(s, out Guid entityId, out string compositeKey))
                            return null;
                        if (!int.TryParse(compositeKey, out int id))
                            return null;

                        KBObject kbObject = model.Objects.Get(new EntityKey(entityId, id));
                        if (kbObject == null)
                        {
                            return null;
                        }
                        return DeepLinkNameProperty.GXOBJECT_PREFIX + kbObject.QualifiedName?.ToString();
                    });

                    return string.Join(DeepLinkNameProperty.NAME_SEPARATOR.ToString(), convertedNames.ToArray());
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Passes the text after the prefix of each segment starting with "gx:" to convertValue,
        /// and keeps the original segment when the callback returns null. An entry such as
        /// "home/gx:A/view" becomes "home/" + convertValue("A") + "/view". An entry with no "gx:"
        /// anywhere is copied as is, and a "gx:" that does not start a segment is never converted.
        /// </summary>
        public static List<string> ConvertGxObject(IEnumerable<string> namesList, Func<string, string> convertValue)
        {
            List<string> result = new List<string>();
            foreach (string name in namesList)
            {
                if (name.Contains(DeepLinkNameProperty.GXOBJECT_PREFIX))
                {
                    List<string> parts = new List<string>();
                    foreach (string part in name.Split('/'))
                    {
                        if (part.StartsWith(DeepLinkNameProperty.GXOBJECT_PREFIX))
                        {
                            string onlyName = part.Substring(DeepLinkNameProperty.GXOBJECT_PREFIX.Length);
                            string value = convertValue(onlyName);
                            if (value == null)
                            {
                                parts.Add(part);
                            }
                            else
                            {
                                parts.Add(value);
                            }
                        }
                        else
                        {
                            parts.Add(part);
                        }
                    }
                    result.Add(string.Join("/", parts));
                }
                else
                {
                    result.Add(name);
                }
            }
            return result;
        }
    }
}
