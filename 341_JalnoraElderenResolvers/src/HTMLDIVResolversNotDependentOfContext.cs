/*
 * Resolvers for two HTMLDIV properties whose answers never read the context or the bag.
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
    internal sealed class HTMLDIVBaseClassResolver : HTMLDIVResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible (IPropertyBag propertyBag)
        {
            // BaseClass is hidden for every bag. Its default comes from the
            // ControlBaseClassDefaultResolver registered in the factory.
            return false;
        }

        public string[] GetDependencies ()
        {
            return null;
        }
    }
    /// <summary>
    /// Adds nothing beyond the base class. classref's default comes from the
    /// ControlClassDefaultResolver registered beside it.
    /// </summary>
    internal sealed class HTMLDIVclassrefResolver : HTMLDIVResourceResolverBase
    {
        /// <summary>
        /// Null, because nothing here reads other properties.
        /// </summary>
        public string[] GetDependencies ()
        {
            return null;
        }
    }
}
