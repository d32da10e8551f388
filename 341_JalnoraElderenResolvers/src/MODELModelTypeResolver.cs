namespace Jalnora.Elderen.Resolvers
{
    using System.Collections.Generic;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Descriptors;
    using Jalnora.Architecture.Common.Services;

    using Jalnora.Common.Diagnostics;
    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Elderen.Common.Resolvers;
    using Jalnora.Elderen.Common.Services;
    using Jalnora.Elderen.Common.CustomTypes;
    
    /// <summary>
    /// Resolver for idModelType property.
    /// </summary>
    internal sealed class MODELModelTypeResolver: MODELResourceResolverBase, IVisibleResolver
    {
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // idModelType is always hidden, but other resolvers still read it through Compare.
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // Visibility is constant, so nothing needs re-evaluation.
            return null;
        }
    }
}
