using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// ISearchProvider service. 
    /// Will be used to register ISearchProvider implementations.
    /// </summary>
    public interface ISearchProviderService: IGxService
    {
        /// <summary>
        /// Registers a search provider
        /// </summary>
        /// <param name="provider">The provider to register</param>
        void AddProvider(UISearchProvider provider);
        
        /// <summary>
        /// Gets the list of registered search providers
        /// </summary>
        /// <returns>The list of registered search providers</returns>
        IEnumerable<UISearchProvider> GetSearchProviders();

        /// <summary>
        /// Searches in the KB using the provider indicated by <paramref name="providerId"/>
        /// </summary>
        /// <param name="providerId">Indicates the search provider to be used</param>
        /// <param name="text">The text to be used in the search</param>
        void Search(Guid providerId, string text);
    }
}
