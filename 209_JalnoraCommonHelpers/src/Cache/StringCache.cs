/*
 * Maps equal strings to one shared instance. Get returns the runtime's interned copy when one
 * exists, otherwise the first copy kept in a bounded least-recently-used dictionary. The bound
 * comes from the MaxPropertyStringsCache user setting and defaults to 100000; zero or less turns
 * the dictionary off, and Get then returns its input unchanged.
 */
using System;
using Jalnora.Common.Collections;

namespace Jalnora.Common.Helpers.Cache
{
    public static class StringCache 
    {
        private static readonly Jalnora.Common.Collections.LRUDictionary<string, string> m_StringHistory;
        private static readonly int m_MaxCommonStrings;

        private const string MAX_COMMON_STRINGS_CONFIG = "MaxPropertyStringsCache";
        private const int DEFAULT_MAX_COMMON_STRINGS = 100000;

        static StringCache() {
            m_MaxCommonStrings = ConfigurationHelper.GetUserSetting(MAX_COMMON_STRINGS_CONFIG, DEFAULT_MAX_COMMON_STRINGS);
            if (m_MaxCommonStrings > 0) {
                m_StringHistory = new LRUDictionary<string, string>(m_MaxCommonStrings, StringComparer.Ordinal);
            }
        }

        private static string CacheRecentlyUsedString(string strValue)
        {
            if (m_MaxCommonStrings > 0) {
                string cachedString;
                // The dictionary is static and shared, so lookups and inserts are serialized under
                // this lock. ShrinkTo is called with the bound after every insert.
                lock (m_StringHistory) {
                    if (!m_StringHistory.TryGetValue(strValue, out cachedString)) {
                        cachedString = strValue;
                        m_StringHistory.Add(strValue, strValue);
                        m_StringHistory.ShrinkTo(m_MaxCommonStrings);
                    }
                }
                return cachedString;
            }
            else {
                return strValue;
            }
        }

        public static string Get(string value)
        {
			return (string.IsInterned(value) ?? CacheRecentlyUsedString(value));
        }
    }
}
