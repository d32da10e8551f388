/*
 * Process-wide registry of searchable property names and their known values, merged from
 * ISearchableProperties providers. m_Properties stores values under the spelling first registered
 * for each name. m_LowerCaseAccess maps each lower-cased name to that spelling, so lookups ignore
 * case. PropertiesAdded is raised after every merge.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.FullTextSearch
{
    public class SearchableProperties
    {
        private static SearchableProperties m_Instance = new SearchableProperties();
        public static SearchableProperties Instance
        {
            get { return m_Instance; }
        }
        /// <summary>
        /// Holds only the most recently added provider. Name translation goes through it and
        /// returns null until a provider is added.
        /// </summary>
        private ISearchableProperties m_searchableProperties;

        private Dictionary<string, List<string>> m_Properties = new Dictionary<string,List<string>>();
        private Dictionary<string, string> m_LowerCaseAccess = new Dictionary<string,string>();

        private SearchableProperties()
        {
        }

        internal event EventHandler PropertiesAdded;

        internal bool Contains (string propName)
        {
            return m_LowerCaseAccess.ContainsKey(propName.ToLower());
        }

        internal string ConvertCase(string propName)
        {
            string ret;
            // Returns the registered spelling, so "NAME" gives "Name" when "Name" was registered
            // first. An unknown name returns an empty string.
            if (m_LowerCaseAccess.TryGetValue(propName.ToLower(), out ret))
                return ret;
            return String.Empty;
         }

        internal IEnumerable<string> PropertyNames
        {
            get { return m_Properties.Keys; }
        }

        internal string GetPropertyNameFromSearchableName(string displayName)
        {
            return m_searchableProperties?.GetPropertyNameFromSearchableName(displayName);
        }

        internal IEnumerable<string> GetValues(string propertyName)
        {
            // This body runs lazily, on first enumeration. An unknown name reaches the
            // m_Properties indexer and throws KeyNotFoundException.
            propertyName = propertyName.ToLower();
            string propName;
            if (m_LowerCaseAccess.TryGetValue(propertyName, out propName))
                propertyName = propName;

            foreach (string val in m_Properties[propertyName])
            {
                yield return val;
            }
        }

        public void AddSearchableProperties(ISearchableProperties searchableProperties)
        {
            foreach (string name in searchableProperties.PropertyNames)
            {
                // The first spelling seen for a name wins. Values are merged only when a provider
                // uses that same spelling, because m_Properties compares keys case-sensitively.
                if (!m_LowerCaseAccess.ContainsKey(name.ToLower()))
                {
                    m_Properties[name] = new List<string>();
                    m_LowerCaseAccess[name.ToLower()] = String.Intern(name);
                }

                if (m_Properties.ContainsKey(name))
                {
                    foreach (string val in searchableProperties.GetValues(name))
                    {
                        m_Properties[name].Add(String.Intern(val));
                    }
                }
            }
            this.m_searchableProperties = searchableProperties;
            // Raised with null event arguments.
            if (PropertiesAdded != null)
                PropertiesAdded(this, null);
        }
    }
}
