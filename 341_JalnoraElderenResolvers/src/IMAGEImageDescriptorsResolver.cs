/*
 * Basic resolver for the IMAGE ImageDescriptors property. It hides the property; the default comes
 * from ImageDescriptorsDefaultResolver, which IMAGEPropertyResolverFactory registers under the
 * same key.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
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
	internal sealed class IMAGEImageDescriptorsResolver :
		IMAGEResourceResolverBase, IVisibleResolver
	{
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Not visible for any property bag; the loader also flags this property Export "false"
            // and RedundantValue "true".
            return false;
        }

        /// <summary>Gets the dependencies.</summary>
		public string[] GetDependencies()
        {
           // Null instead of an array of property names: no dependency is declared.
           return null;
        }
    }
}
