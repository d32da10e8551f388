/*
 * Decides when the HTMLDIV Internalname property applies: only when the context's UserMode
 * compares equal to 0.
 */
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
    internal sealed class HTMLDIVInternalnameResolver : HTMLDIVResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable (IPropertyBag propertyBag)
        {
            // The value is read from the context rather than from the bag's own properties, and a
            // result of 0 is treated as a match. At UserMode 1 this returns false while
            // HTMLDIVidResolver returns true.
            if (TypedCompareFromContext (propertyBag, "UserMode", 0) == 0)
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies ()
        {
            // Null, because the rule reads only the context, and the factory's context dependency
            // list already holds UserMode.
            return null;
        }
    }
}
