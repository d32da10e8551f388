/*
 * Exposes the pattern engine's definitions as simple GxPatternDefinition records with a
 * lower-cased id, name, description and forward-slash icon path. GetPatterns and GetPattern
 * rebuild the list from PatternEngine.Patterns on every call. IsPatternType instead caches the
 * lower-cased ids once, in a static list shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class PatternsHelper
    {
        /// <summary>
        /// Filled on the first IsPatternType call and never rebuilt, so patterns registered
        /// afterwards are not seen by that method.
        /// </summary>
        static List<String> m_patternTypes;

        public List<GxPatternDefinition> GetPatterns()
        {
            List<GxPatternDefinition> patterns = new List<GxPatternDefinition>();

            foreach (Jalnora.Packages.Patterns.Definition.PatternDefinition pattern in PatternEngine.Patterns)
            {
                patterns.Add(GxPatternDefinition.Create(pattern));
            }

            return patterns;
        }

        public Boolean IsPatternType(String type)
        {
            if (m_patternTypes == null)
            {
                m_patternTypes = new List<String>();

                foreach (Jalnora.Packages.Patterns.Definition.PatternDefinition pattern in PatternEngine.Patterns)
                {
                    m_patternTypes.Add(pattern.Id.ToString().ToLower());
                }
            }

            // Case-insensitive because both sides are lower-cased; for example, "ABC" matches a
            // stored id "abc".
            return m_patternTypes.Contains(type.ToLower());
        }

        public GxPatternDefinition GetPattern(String type)
        {
            var patterns = GetPatterns();

            foreach (var pattern in patterns)
            {
                // Exact, case-sensitive comparison against the lower-cased Guid. Unlike
                // IsPatternType, the input is not lower-cased here, so only a lower-case type
                // matches.
                if (pattern.Guid == type)
                {
                    return pattern;
                }
            }

            return null;
        }
    }

    public class GxPatternDefinition
    {
        public String Guid { get; private set; }

        public String Name { get; private set; }

        public String Description { get; private set; }

        public String Icon { get; private set; }

        internal static GxPatternDefinition Create(Jalnora.Packages.Patterns.Definition.PatternDefinition pattern)
        {
            // Backslashes in the icon path become forward slashes. A null icon file name becomes
            // an empty string, which the search below leaves unchanged because IndexOf returns -1.
            GxPatternDefinition newPattern = new GxPatternDefinition
            {
                Guid = pattern.Id.ToString().ToLower(),
                Name = pattern.Name,
                Description = pattern.Description,
                Icon = pattern.IconFileName != null ? pattern.IconFileName.Replace(@"\", "/") : String.Empty
            };

            // Keeps the icon path from the binelderen folder onward. For example,
            // "C:/x/binElderen/a.ico" becomes "binElderen/a.ico". A path that already starts
            // there (index 0) is left as is.
            int str1 = newPattern.Icon.ToLower().IndexOf("binelderen");

            if (str1 > 0)
            {
                newPattern.Icon = newPattern.Icon.Substring(str1);
            }

            return newPattern;
        }
    }
}
