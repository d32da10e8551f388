/*
 * Offers three connectivity choices, "idOnline", "idOffline" and "idInherit", with "idOnline" as
 * the default. Visibility and validity each read a different flag. The property is hidden when
 * IsMaster compares equal to true. "idInherit" is invalid when IsMain compares equal to true.
 * GetValues runs every entry through IsValid, so the offered list shrinks with IsMain, while the
 * name and value lookups still search the full array.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Language;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    internal sealed class PATTERNidConnectivitySupportResolver : ResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("idOnline", "Online"),
            new ValuesItem("idOffline", "Offline"),
            new ValuesItem("idInherit", "Inherit")
        };

        /// <summary>
        /// Both flags are listed because IsVisible reads IsMaster and IsValid reads IsMain.
        /// </summary>
        private static string[] m_dependencies = new string[] { "IsMaster", "IsMain" };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // "idOnline" passes IsValid for any IsMain value, so the default is always among the
            // offered choices.
            value = "idOnline";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompare(propertyBag, "IsMaster", true) == 0) return false;

            return true;
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Both tests must give 0. For example, with the value "idInherit" and IsMain true the
            // result is false, so the value is rejected. The same value with IsMain false is
            // accepted, and "idOffline" is accepted in either case.
            if (TypedCompare(propertyBag, value, "idInherit") == 0 && TypedCompare(propertyBag, "IsMain", true) == 0)
                return false;

            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // With IsMain true, this yields only "idOnline" and "idOffline". Otherwise it yields
            // all three entries.
            return Where(m_values, v => IsValid(propertyBag, v.Value));
        }

        public object GetValueFromName(string name)
        {
            return GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
