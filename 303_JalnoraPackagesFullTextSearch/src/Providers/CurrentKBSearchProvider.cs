/*
 * Exposes full-text search over the knowledge base open in the UI as a search provider with its
 * own advanced-filters panel. CreateSearchAdvancedFilters builds the LocalKBSearchAdvancedFilters
 * control kept in m_Filters. StoreFiltersToCategory, InitializeResultsLayout and Search all read
 * that same control, so it has to be created first. Search sends the query, the filter tags and
 * the all-versions choice to the business-layer search service and turns each hit into a grid row.
 * The grid columns are then arranged by name. Both opening a row and clicking a link in the Parts
 * column end in OpenObject, which finds an object from a comma-separated URI.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;

using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Common.Helpers.Threading;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using System.Linq;

namespace Jalnora.Packages.FullTextSearch.Providers
{
	/// <summary>
	/// Describes the data associated with the Gx FTS search provider
	/// </summary>
	public class CurrentKBSearchProvider : UISearchProvider, Architecture.UI.Framework.Services.ISearchProviderAdvancedFilters
	{

		/// <summary>
		/// Static, and the instance Id below is initialized from it, so both give the same value.
		/// </summary>
		internal static Guid ProviderId { get; } = new Guid("49A5AE01-17A0-40EB-AC8F-E3FB81D23F44");

		/// <summary>
		/// Set only by CreateSearchAdvancedFilters and null until that runs.
		/// </summary>
		private Controls.LocalKBSearchAdvancedFilters m_Filters;
		#region Fields
		/// <summary>
		/// Column keys looked up by name in InitializeResultsLayout; Image, Uri, Parts and Version
		/// are also the names of SearchResultGridItem properties.
		/// </summary>
		const string PARTS = "Parts";
		const string ICON = "Icon";
		const string IMAGE = "Image";
		const string OBJECTNAME = "ObjectName";
		const string OBJECTTYPENAME = "ObjectTypeName";
		const string KBVERSION = "Version";
		const string URI = "Uri";

		#endregion

		public Guid Id { get; } = ProviderId;

        public string Description
        {
            get { return "Knowledge Base"; }
        }

        /// <summary>
        /// Replaces m_Filters with a new control on each call and returns that same control, so
        /// later searches read whichever panel was created last.
        /// </summary>
        public bool CreateSearchAdvancedFilters(out Control filters)
        {
            m_Filters = new Controls.LocalKBSearchAdvancedFilters();
            filters = m_Filters;
            return true;
        }

        /// <summary>
        /// Copies the panel's tags into the category's PropertiesFilter, which
        /// SearchService.Search(KBCategory) reads back as its tag filter.
        /// </summary>
        void Architecture.UI.Framework.Services.ISearchProviderAdvancedFilters.StoreFiltersToCategory(KBCategory category)
        {
            category.PropertiesFilter = m_Filters.GetTags();
        }

        /// <summary>
        /// Row type for the results grid: Image is a bitmap copy of the icon, Uri is the locator
        /// handed to OpenObject, Parts is the link text built by GetPartsValue and Version is the
        /// version name.
        /// </summary>
        private class SearchResultGridItem : BasicResultItem
        {
            public Bitmap Image { get; set; }
            public string Uri { get; set; }
            public string Parts { get; set; }
            public string Version { get; set; }
        }

        #region Event Handling Code
        /// <summary>
        /// Clears OpenLink and AddToVisitedLinks so the label neither follows the link nor marks it
        /// visited; the href written by GetPartsValue arrives as LinkRef and is opened as an object
        /// URI.
        /// </summary>
        private void LinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;
            e.AddToVisitedLinks = false;
            OpenObject(e.LinkRef);
        }

        #endregion


        /// <summary>
        /// Acts only when the control is a GxUltraGrid, and orders the columns as image, name,
        /// type, version and parts through VisiblePosition 0 to 4, skipping any column that does
        /// not exist.
        /// </summary>
        public void InitializeResultsLayout(Control results)
        {
            GxUltraGrid grid = results as GxUltraGrid;
            if (grid != null)
            {
                try
				{
					ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
					if (columns.Exists(IMAGE))
					{
						columns[IMAGE].Header.Caption = "";
						columns[IMAGE].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
						columns[IMAGE].Header.VisiblePosition = 0;
					}
					if (columns.Exists(OBJECTNAME))
					{
						columns[OBJECTNAME].Header.VisiblePosition = 1;
					}
                    if (columns.Exists(OBJECTTYPENAME))
                    {
                        columns[OBJECTTYPENAME].Header.VisiblePosition = 2;
                    }
					if (columns.Exists(KBVERSION))
					{
						// The version column is shown with the version/branch caption only when
						// the panel's AllVersions is set; otherwise it is hidden.
						if (m_Filters.AllVersions)
						{
							columns[KBVERSION].Header.Caption = Architecture.Common.Resources.Messages.VersionBranch;
							columns[KBVERSION].Header.VisiblePosition = 3;
							columns[KBVERSION].Hidden = false;
						}
						else
						{
							columns[KBVERSION].Hidden = true;
						}
					}
					if (columns.Exists(PARTS))
					{
						columns[PARTS].Header.VisiblePosition = 4;
						// Each call installs a new link label editor on the Parts column and hooks
						// LinkLabel_LinkClicked to it, so clicks on the part anchors open the
						// parts.
						UltraFormattedLinkLabel partsLinkLabel = new UltraFormattedLinkLabel();
						columns[PARTS].EditorComponent = partsLinkLabel;
						partsLinkLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(LinkLabel_LinkClicked);
					}
					if (columns.Exists(ICON))
					{
						columns[ICON].Hidden = true;
					}
					if (columns.Exists(URI))
					{
						columns[URI].Hidden = true;
					}
                }
				catch
                {
                    // Any exception during layout is ignored, and the column changes made before
                    // it stay in place.
                    return;
                }
            }
        }

        public BasicSearchResults Search(string text, ref bool cancel)
        {
            BasicSearchResults results = new BasicSearchResults();
            
            // With no current model the empty result set is returned.
            if(UIServices.KB.CurrentModel!=null)
            {
                IList<IResultItem> searchResults = BLServices.Search.Search(UIServices.KB.CurrentModel, text, m_Filters.GetTags(),  m_Filters.AllVersions);
                foreach (IResultItem item in searchResults)
                {
                    SearchResultGridItem resultGridItem = new SearchResultGridItem();
                    resultGridItem.Icon = item.Icon;
                    resultGridItem.Image = item.Icon.ToBitmap();

                    // Keeps only the trimmed text before the first hyphen: an ObjectName of
                    // Customer - Transaction becomes Customer.
                    resultGridItem.ObjectName = item.ObjectName.Split('-')[0].Trim();

                    resultGridItem.ObjectTypeName = item.ObjectTypeName;
                    resultGridItem.Uri = item.Uri;
                    resultGridItem.Parts = GetPartsValue(item);
                    // The hit's own ModelId is turned into a version name, so results from several
                    // versions can be told apart.
                    resultGridItem.Version = GetVersionName(item.ModelId);
                    results.Add(resultGridItem);
                }
            }
            return results;
        }

        /// <summary>
        /// Builds one anchor per part, with its href set to the part Uri and its text set to
        /// PartName. The flag named first turns true after the first part, so two
        /// non-breaking-space entities go before every part but the first. Parts A and B give
        /// anchor A, the two entities, then anchor B; no parts give an empty string.
        /// </summary>
        private string GetPartsValue(IResultItem item)
        {
            StringBuilder sb = new StringBuilder();
            bool first = false;

            foreach (IResultItem part in item.Parts)
            {
                if (first)
                {
                    sb.Append("&nbsp;&nbsp;");
                }
                sb.Append("<a href=\"" + part.Uri + "\">" + part.PartName + "</a>");
                first = true;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Expects a SearchResultGridItem produced by Search and opens its Uri.
        /// </summary>
        public void OpenSearchResult(IBasicResultItem result)
        {
            OpenObject((result as SearchResultGridItem).Uri);
        }

        /// <summary>
        /// Parses modelId, guid, index and an optional part guid, separated by commas; the model id
        /// may be left out.
        /// </summary>
        internal static void OpenObject(string uri)
        {
            string[] query = uri.Split(',');
            //[modelId,]guid,index[,guidPart]
            var innerIndex = 0;
            // When the first field is not an integer, the model id becomes 1 and innerIndex of -1
            // moves every later field back one place. For guid,7 the guid comes from field 0 and
            // the index from field 1. For 3,guid,7 the model is 3, the guid comes from field 1 and
            // the index from field 2.
            if (!int.TryParse(query[0], out int modelId))
            {
                modelId = 1;
                innerIndex = -1;
            }
            Guid guid = new Guid(query[1 + innerIndex]);
            int index = int.Parse(query[2 + innerIndex]);
            KBObject kbObject = UIServices.KB.CurrentKB.Models.Get(modelId).Objects.Get(guid, index);
            if (kbObject != null)
            {
                OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;

                // A part is opened only when exactly one field follows the index and that field
                // parses as a guid; otherwise the object opens at its current version.
                if ((query.Length == 4 + innerIndex) && Jalnora.Common.Helpers.Strings.GuidString.TryParseGuid(query[3 + innerIndex], out Guid guidPart))
                {
                    options = OpenDocumentOptions.CurrentVersionPart(guidPart, null);
                }

                // Objects from a model other than the one currently open are opened read-only.
                if (UIServices.KB.CurrentModel.Id != modelId)
                {
                    //Make sure is read only
                    options.ReadOnly = true;
                }

                UIServices.Objects.Open(kbObject, options);
            }
        }

        /// <summary>
        /// Every command is reported enabled, whatever the key or item.
        /// </summary>
        public void QueryState(CommandKey cmdKey, IBasicResultItem item, ref CommandStatus status)
        {
            status.State = CommandState.Enabled;
        }

        /// <summary>
        /// Gives an empty string when Models.Get returns null for the id.
        /// </summary>
        private string GetVersionName(int modelId)
        {
            var model = UIServices.KB.CurrentKB.Models.Get(modelId);
            return model?.KBVersion.Name ?? string.Empty;
        }
    }
}
