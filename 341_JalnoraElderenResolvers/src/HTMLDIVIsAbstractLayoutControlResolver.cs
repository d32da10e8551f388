/*
 * Pins the HTMLDIV IsAbstractLayoutControl property: default false, read-only and hidden for every
 * bag. Users can neither see nor edit it, while the align and vAlign resolvers still read its
 * value to decide their own visibility.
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


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLDIVIsAbstractLayoutControlResolver : HTMLDIVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // Agrees with the DefaultValue false set in HTMLDIVDefinitionLoader. With this
             // default, both align and vAlign stay hidden.
             value = false;
             return true;
        }

        public bool IsReadOnly (IPropertyBag propertyBag)
        {
            // Read-only for every bag. No state in the bag can unlock it.
            return true;
        }

        public bool IsVisible (IPropertyBag propertyBag)
        {
            return false;
        }

        public string[] GetDependencies ()
        {
            // Null, because none of the three answers read the bag.
            return null;
        }
    }
}
