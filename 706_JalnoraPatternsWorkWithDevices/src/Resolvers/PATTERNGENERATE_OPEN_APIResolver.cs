/*
 * Offers three choices: "Yes", "No" and "UMPV", which is shown as "Use Environment property
 * value". The default is "UMPV". No visibility rule exists and GetDependencies returns null, so
 * the list and the default are the same for every property bag. The base GetValue and GetName
 * helpers convert between names and values over the same array.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Collections;
using Jalnora.Common.Controls;
using Jalnora.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Language;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;
using Newtonsoft.Json;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Patterns.WorkWithDevices.Objects;


namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    internal sealed class PATTERNGENERATE_OPEN_APIResolver : ResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Users see the second argument of each entry. The first argument, for example "UMPV", is
        /// the stored key that GetDefaultValue returns.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] {
            new ValuesItem("Yes", "Yes"),
            new ValuesItem("No", "No"),
            new ValuesItem("UMPV", "Use Environment property value")
        };

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // This default must match the third entry's key exactly; renaming either one means
            // changing both.
            value = "UMPV";
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // The whole array is returned without filtering, because none of the choices depends
            // on the property bag.
            return m_values;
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
            // Null here means no other property is read by any member of this class.
            return null;
        }
    }
}
