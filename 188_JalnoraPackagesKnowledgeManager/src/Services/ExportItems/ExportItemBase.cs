/*
 * Keeps the raw attribute strings of an export item's XML element and converts them into typed
 * values on demand, caching each successful conversion. Subclasses call ReadAllAttributes while
 * the reader is positioned on the element and query values later through GetAttributeValue.
 * CloneAttributes copies both the raw and the cached dictionaries into a clone.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Jalnora.Common.Exceptions;

#endregion

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class ExportItemBase
    {
        #region Constructor

        protected ExportItemBase()
        {
            m_Attributes = new Dictionary<string, string>();
            m_CachedAttributes = new Dictionary<string, object>();
        }

        #endregion Constructor

        #region CachedValues
        protected readonly Dictionary<string, string> m_Attributes;
	    private readonly Dictionary<string, object> m_CachedAttributes;

        protected void ReadAllAttributes(XmlReader reader)
        {
            if (reader.HasAttributes)
            {
                for (int i = 0; i < reader.AttributeCount; i++)
                {
                    reader.MoveToAttribute(i);
                    // If the same attribute name comes in again, the later value overwrites the
                    // earlier one.
                    m_Attributes[reader.Name] = reader.Value;
                }

                // Moves the reader back to the element so the caller can go on reading its
                // content.
                reader.MoveToElement();
            }
        }
        public bool GetAttributeValue<T>(string attrName, out T value)
        {
            string stringValue;
            object cacheValue;

            // A cached value is returned without converting again. If an earlier call used a
            // different T for the same name, the cast throws InvalidCastException.
            if (m_CachedAttributes.TryGetValue(attrName, out cacheValue))
            {
                value = (T)cacheValue;
                return true;
            }

            // An empty string is treated the same as a missing attribute.
            if (m_Attributes.TryGetValue(attrName, out stringValue) && !string.IsNullOrEmpty(stringValue))
            {
                try
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
                    value = (T)converter.ConvertFrom(stringValue);
                    m_CachedAttributes[attrName] = value;
                    return true;
                }
                catch (FormatException ex)
                {
                    ExceptionManager.LogException(ex);
                }
            }

            value = default(T);
            return false;
        }

        protected void CloneAttributes(ExportItemBase cloneFrom)
        {
            foreach (KeyValuePair<string, string> pair in cloneFrom.m_Attributes)
                m_Attributes[pair.Key] = pair.Value;

            foreach (KeyValuePair<string, object> pair in cloneFrom.m_CachedAttributes)
                m_CachedAttributes[pair.Key] = pair.Value;
        }
        #endregion
    }
}
