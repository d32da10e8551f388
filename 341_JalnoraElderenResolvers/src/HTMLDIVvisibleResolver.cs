/*
 * Resolver for the HTMLDIV visible property. It defaults the property to true and limits when it
 * applies, using two context values.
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
    internal sealed class HTMLDIVvisibleResolver : HTMLDIVResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue (IPropertyBag propertyBag, out Object value)
        {
             // Matches the DefaultValue true set in HTMLDIVDefinitionLoader.
             value = true;
             return true;
        }

        public bool IsApplicable (IPropertyBag propertyBag)
        {
            // Applies when UserMode is 0, or when idIsSDControl is true and UserMode is 1. For
            // example, UserMode 1 with idIsSDControl false makes it inapplicable, and so does any
            // UserMode other than 0 or 1.
            if (TypedCompareFromContext (propertyBag, "UserMode", 0) == 0 || (TypedCompareFromContext (propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext (propertyBag, "UserMode", 1) == 0 ))
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies ()
        {
            // Null, because both values read come from the context, whose dependency list includes
            // UserMode and idIsSDControl.
            return null;
        }
    }
}
