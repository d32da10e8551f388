/*
 * Default-value resolvers for three HTMLDIV properties. height and width both default to the empty
 * string, and their validation is left to the shared measure resolver in the factory.
 * SemanticContent also serves a fixed table of semantic element choices. Each resolver returns
 * true from GetDefaultValue to mark that it produced a value, and none of them reports
 * dependencies.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLDIVheightResolver : HTMLDIVResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // Returned for every bag. The width resolver below behaves the same way.
             value = "";
             return true;
        }

        public string[] GetDependencies ()
        {
            return null;
        }
    }
    internal sealed class HTMLDIVwidthResolver : HTMLDIVResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // Same as height, so both measures start out equal.
             value = "";
             return true;
        }

        public string[] GetDependencies ()
        {
            return null;
        }
    }
    internal sealed class HTMLDIVSemanticContentResolver : HTMLDIVResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Fifteen static entries shared by all instances, each pairing a stored value with display
        /// text. For example, the stored value h1 is shown as Subtitle1 and nav as Navigation menu.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem ("header", "Header"),
            new ValuesItem ("h1", "Subtitle1"),
            new ValuesItem ("h2", "Subtitle2"),
            new ValuesItem ("h3", "Subtitle3"),
            new ValuesItem ("h4", "Subtitle4"),
            new ValuesItem ("h5", "Subtitle5"),
            new ValuesItem ("h6", "Subtitle6"),
            new ValuesItem ("section", "Section"),
            new ValuesItem ("main", "Main"),
            new ValuesItem ("footer", "Footer"),
            new ValuesItem ("div", "General"),
            new ValuesItem ("address", "Address"),
            new ValuesItem ("nav", "Navigation menu"),
            new ValuesItem ("article", "Reference container"),
            new ValuesItem ("aside", "Related")
        };
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // div is the stored value, listed with the display text General. It matches the first
             // argument of its table entry, not the display text.
             value = "div";
             return true;
        }

        public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
        {
            // Returns the whole table without filtering, unlike align and vAlign, which drop
            // invalid entries.
            return m_values;
        }

        public object GetValueFromName (string name)
        {
            // Maps display text back to a stored value through the base helper over the same
            // table; for example, Navigation menu gives nav.
            return GetValue (m_values, name);
        }

        public string GetNameFromValue (object value)
        {
            // The reverse lookup over the same table; for example, h3 gives Subtitle3.
            return GetName (m_values, value);
        }

        public bool GetNonExclusiveValuesSupported ()
        {
            // Reports that values cannot be combined.
            return false;
        }

        public string[] GetDependencies ()
        {
            return null;
        }
    }
}
