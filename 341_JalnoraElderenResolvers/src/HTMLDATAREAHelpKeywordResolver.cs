/*
 * Resolver for the HTMLDATAREA HelpKeyword property. It reports a fixed default and hides the
 * property, and none of its answers read the property bag.
 */
using System;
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
using Jalnora.Common.Collections;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLDATAREAHelpKeywordResolver : HTMLDATAREAResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // The fixed value 87 is returned for every bag. Returning true signals that a default
             // was produced.
             value = 87;
             return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
        {
            // Returns false for every bag, so the property is never shown.
            return false;
        }

        public string[] GetDependencies ()
        {
            // Null, because none of the answers above depend on other properties.
            return null;
        }
    }
}
