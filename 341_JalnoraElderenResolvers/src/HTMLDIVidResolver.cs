/*
 * Makes the HTMLDIV id property applicable only when the context's UserMode compares equal to 1.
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
    internal sealed class HTMLDIVidResolver : HTMLDIVResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable (IPropertyBag propertyBag)
        {
            // The mirror of HTMLDIVInternalnameResolver, which applies at UserMode 0, so at
            // UserMode 0 or 1 exactly one of the two name properties applies.
            if (TypedCompareFromContext (propertyBag, "UserMode", 1) == 0)
            {
                return true;
            }
            return false;
        }

        public string[] GetDependencies ()
        {
            // Null, because the rule reads only the context, whose dependency list already holds
            // UserMode.
            return null;
        }
    }
}
