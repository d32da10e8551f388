/*
 * Marks a property read-only and hidden in every case and gives it an empty string as its default.
 * No member reads the property bag, so nothing in the bag changes the outcome, and GetDependencies
 * returns null to match.
 */
using Jalnora.Common.Language;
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
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Types;
using Newtonsoft.Json;


namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
    internal sealed class PATTERNSignaturesResolver : ResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is a string, not null, so the value produced here is already of string
            // type.
            value = "";
            return true;
        }

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            // IsReadOnly reports true for every bag, including one where the value was never set.
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The property is hidden for every input because the bag is never read.
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
