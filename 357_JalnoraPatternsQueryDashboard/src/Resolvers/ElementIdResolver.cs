/*
 * Gives each dashboard element a default id. The layout and its two tables get fixed ids, and
 * every other element gets an id built from its internal path with the separators removed.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ElementIdResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The property bag is cast to PropertyManager to reach the owning attributes object
            // and its element.
            PatternInstanceElementAttributes attributes = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            value = GetDefaultControlElementId(attributes.Element);

            // Always reports that a default was produced.
            return true;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Returns an empty array, not null as ControlNameResolver does.
            return new string[0];
        }

        #endregion

        #region Auxiliar methods

        private string GetDefaultControlElementId(PatternInstanceElement currentElement)
        {
            string defaultName;
            // Chosen by element type; only these three types get fixed ids.
            switch (currentElement.Type)
            {
                case "Layout":
                    defaultName = "0";
                    break;

                case "MainTable":
                    defaultName = "1";
                    break;

                case "FiltersTable":
                    defaultName = "2";
                    break;

                default:
                    // Example: a path "Layout/Item[2]" becomes "LayoutItem2"; only "/", "[" and
                    // "]" are removed, and all other characters stay.
                    defaultName = currentElement.InternalPath.Replace("/", "").Replace("[", "").Replace("]", "");
                    break;
            }
            return defaultName;
        }

        #endregion
    }
}
