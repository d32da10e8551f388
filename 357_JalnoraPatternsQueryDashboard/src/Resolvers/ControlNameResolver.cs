/*
 * Supplies a default control name for a pattern instance element, based on its position under a
 * Layout parent.
 */
using System;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls;
using Jalnora.Common.Resources;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    internal class ControlNameResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // The property bag is cast to PropertyManager to reach the attributes object that owns
            // it, and through that the element.
            PatternInstanceElementAttributes attributes = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            value = GetDefaultControlName(attributes.Element);

            // Always reports that a default was produced, even when that default is the empty
            // string.
            return true;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Declares no dependency properties.
            return null;
        }

        #endregion

        #region Auxiliar methods

        private string GetDefaultControlName(PatternInstanceElement currentElement)
        {
            string defaultName = string.Empty;
            // Example: the first child of a Layout (index 0) gets "MainTable", and the child at
            // index 1 or any later index gets "Filters"; an element under any other parent type
            // keeps the empty name.
            if (currentElement.Parent.Type == "Layout")
                defaultName = (currentElement.Index == 0) ? "MainTable" : "Filters";
                
            return defaultName;
        }

        #endregion
    }
}
