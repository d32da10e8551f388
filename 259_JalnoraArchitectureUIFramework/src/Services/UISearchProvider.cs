/*
 * Search provider contracts covering identity, a cancellable search returning BasicSearchResults,
 * advanced filters, result layout, opening results and command state. The progress variant adds an
 * overload that reports SearchProgress.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public interface UISearchProvider
    {
        Guid Id { get; }

        string Description { get; }

        BasicSearchResults Search(string text, ref bool isCanceled);

        /// <summary>
        /// The bool result comes back together with the filter control passed through the out
        /// parameter.
        /// </summary>
        bool CreateSearchAdvancedFilters(out Control filters);

        void InitializeResultsLayout(Control results);

        void OpenSearchResult(IBasicResultItem result);
        
        void QueryState(CommandKey cmdKey, IBasicResultItem item, ref CommandStatus status);
    }

    public interface UISearchProviderWithProgress : UISearchProvider
    {
        void Search(string text, ref bool isCanceled, IProgress<SearchProgress> progress);
    }
}
