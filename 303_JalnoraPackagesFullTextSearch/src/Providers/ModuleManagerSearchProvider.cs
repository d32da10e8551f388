/*
 * Search provider with a fixed id and the caption Module Manager Servers. It offers no advanced
 * filters and leaves the results layout unchanged. It returns an empty result set for any text,
 * does nothing when a result is opened, and reports every command enabled.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;

using Infragistics.Win.UltraWinGrid;
using Jalnora.Common.Helpers.Threading;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.FullTextSearch.Providers
{
	/// <summary>
	/// Describes the data associated with the Module Manager search provider
	/// </summary>
	public class ModuleManagerSearchProvider : UISearchProvider
	{

		public Guid Id { get; } = new Guid("61194CC8-04E6-434C-BB4F-4C4F072019EB");

        public string Description
        {
            get { return "Module Manager Servers"; }
        }

        /// <summary>
        /// Reports false and sets filters to null, so this provider supplies no filter panel.
        /// </summary>
        public bool CreateSearchAdvancedFilters(out Control filters)
        {
            filters = null;
            return false;
        }

        public void InitializeResultsLayout(Control results)
        {
           
        }

        /// <summary>
        /// A new empty result set is created on each call; the text is not searched.
        /// </summary>
        public BasicSearchResults Search(string text, ref bool isCanceled)
        {
            return new BasicSearchResults();
        }

        public void QueryState(CommandKey cmdKey, IBasicResultItem item, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
        }

        public void OpenSearchResult(IBasicResultItem result)
        {
        }
    }
}
