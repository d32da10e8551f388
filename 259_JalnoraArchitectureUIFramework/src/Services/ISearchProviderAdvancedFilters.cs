/*
 * Search provider that can also write its filters into a KBCategory.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface ISearchProviderAdvancedFilters: UISearchProvider
    {
        void StoreFiltersToCategory(KBCategory category);
    }
}
