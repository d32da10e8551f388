/*
 * Resolver that gives its property an empty-string default and hides it from view. Only the
 * default and visibility are defined here; everything else comes from KBResourceResolverBase.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBDKL_ACTIONSResolver :
		KBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // An empty string, not null, for any property bag; returning true reports that a
            // default was supplied.
            value = "";
            return true;
		}

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Not visible for any bag, so the value is not shown for editing through this
            // resolver.
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Null rather than an array of property names; no dependencies are declared.
           return null;
        }
    }
}
