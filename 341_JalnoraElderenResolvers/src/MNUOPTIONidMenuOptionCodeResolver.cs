namespace Jalnora.Elderen.Resolvers
{
    using System;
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
    /// Resolver for idMenuOptionCode property.
    /// </summary>
    internal sealed class MNUOPTIONidMenuOptionCodeResolver: MNUOPTIONResourceResolverBase, IDefaultResolver
    {
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The integer 1 matches the Int32 type and the loader's default.
            value = 1;
            return true;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // The default is constant, so there are no dependencies.
            return null;
        }
    }
}
