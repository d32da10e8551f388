/*
 * Provides a help-search window: the user types text and picks whether to include headers, then
 * Search asks the help provider for results, and OnPageClick renders them as paged HTML in an
 * embedded web control. Script in that page calls back into this object through window.external.
 * OnHeaderClick opens the matching local document, and OnPageClick re-renders another page from
 * the cached lastSearch list. While the provider's indexer runs, its events drive a progress bar.
 * The bar's visibility and the text box contents decide, through ValidateSearch, whether searching
 * is allowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Help;
using Jalnora.Common.Localization;
using System.Runtime.InteropServices;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers;
using System.Security.Permissions;

namespace Jalnora.Core.UI.ToolWindows
{
	public class SearchResultGridItem
	{
		[DisplayName(" ")]
		public Bitmap DescriptorIcon { get; set; }

		[LocalizedDisplayName(typeof(Resources.Messages), "Name")]
		public string Name { get; set; }

		[LocalizedDisplayName(typeof(Resources.Messages), "Type")]
		public string Type { get; set; }

		[Browsable(false)]
		public Guid Guid { get; set; }
	};

	/// <summary>
	/// ComVisible lets the page script reach this instance through window.external, since the
	/// constructor assigns it as ObjectForScripting.
	/// </summary>
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	[Guid("D77ED0D0-D60C-42c7-B422-D11304A0DE92")]
	public class HelpSearchToolWindow : Jalnora.FrameworkDE.AbstractToolWindow
	{
		private GroupBox groupBoxSearchFilter;
		private Button buttonSearch;
		private TextBox textBoxSearchFor;
		private CheckBox checkBoxSearchHeaders;
		private ProgressBar progressBarIndexing;
		private Label labelIndexing;
		private TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private Jalnora.FrameworkDE.WebUtils.GxWebControl gxWebControlResults;
		/// <summary>
		/// Results of the latest search, which OnPageClick pages through. A failed search sets it
		/// to null, and a missing index leaves it unchanged.
		/// </summary>
		private List<IHelpSearchResult> lastSearch;
		/// <summary>
		/// Filled with the local help directory on the first header click and reused afterwards.
		/// </summary>
		private string docUrl;

		private void InitializeComponent()
		{
			this.groupBoxSearchFilter = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.textBoxSearchFor = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.checkBoxSearchHeaders = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.progressBarIndexing = new System.Windows.Forms.ProgressBar();
			this.labelIndexing = new System.Windows.Forms.Label();
			this.gxWebControlResults = new Jalnora.FrameworkDE.WebUtils.GxWebControl();
			this.groupBoxSearchFilter.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxSearchFilter
			// 
			this.groupBoxSearchFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxSearchFilter.Controls.Add(this.tableLayoutPanel1);
			this.groupBoxSearchFilter.Location = new System.Drawing.Point(21, 12);
			this.groupBoxSearchFilter.Name = "groupBoxSearchFilter";
			this.groupBoxSearchFilter.Size = new System.Drawing.Size(518, 94);
			this.groupBoxSearchFilter.TabIndex = 4;
			this.groupBoxSearchFilter.TabStop = false;
			this.groupBoxSearchFilter.Text = global::Jalnora.Core.UI.Resources.Messages.HelpToolwindowSearchFilter;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
			this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 75);
			this.tableLayoutPanel1.TabIndex = 6;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonSearch);
			this.panel2.Controls.Add(this.textBoxSearchFor);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(28, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(454, 31);
			this.panel2.TabIndex = 7;
			// 
			// buttonSearch
			// 
			this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSearch.Enabled = false;
			this.buttonSearch.Location = new System.Drawing.Point(401, 5);
			this.buttonSearch.MinimumSize = new System.Drawing.Size(50, 23);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(50, 23);
			this.buttonSearch.TabIndex = 1;
			this.buttonSearch.Text = global::Jalnora.Core.UI.Resources.Messages.HelpToolwindowSearch;
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// textBoxSearchFor
			// 
			this.textBoxSearchFor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSearchFor.Location = new System.Drawing.Point(3, 7);
			this.textBoxSearchFor.Name = "textBoxSearchFor";
			this.textBoxSearchFor.Size = new System.Drawing.Size(392, 20);
			this.textBoxSearchFor.TabIndex = 0;
			this.textBoxSearchFor.TextChanged += new System.EventHandler(this.textBoxSearchFor_TextChanged);
			this.textBoxSearchFor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSearchFor_KeyUp);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.checkBoxSearchHeaders);
			this.panel3.Controls.Add(this.panel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(28, 40);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(454, 32);
			this.panel3.TabIndex = 8;
			// 
			// checkBoxSearchHeaders
			// 
			this.checkBoxSearchHeaders.AutoSize = true;
			this.checkBoxSearchHeaders.Checked = true;
			this.checkBoxSearchHeaders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSearchHeaders.Location = new System.Drawing.Point(3, 3);
			this.checkBoxSearchHeaders.Name = "checkBoxSearchHeaders";
			this.checkBoxSearchHeaders.Size = new System.Drawing.Size(136, 17);
			this.checkBoxSearchHeaders.TabIndex = 2;
			this.checkBoxSearchHeaders.Text = global::Jalnora.Core.UI.Resources.Messages.HelpToolwindowSearchHeadersAsWell;
			this.checkBoxSearchHeaders.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.Controls.Add(this.progressBarIndexing);
			this.panel1.Controls.Add(this.labelIndexing);
			this.panel1.Location = new System.Drawing.Point(145, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(305, 26);
			this.panel1.TabIndex = 5;
			// 
			// progressBarIndexing
			// 
			this.progressBarIndexing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBarIndexing.Location = new System.Drawing.Point(56, 7);
			this.progressBarIndexing.Name = "progressBarIndexing";
			this.progressBarIndexing.Size = new System.Drawing.Size(246, 10);
			this.progressBarIndexing.TabIndex = 3;
			this.progressBarIndexing.Visible = false;
			this.progressBarIndexing.VisibleChanged += new System.EventHandler(this.progressBarIndexing_VisibleChanged);
			// 
			// labelIndexing
			// 
			this.labelIndexing.AutoSize = true;
			this.labelIndexing.Location = new System.Drawing.Point(3, 4);
			this.labelIndexing.Name = "labelIndexing";
			this.labelIndexing.Size = new System.Drawing.Size(47, 13);
			this.labelIndexing.TabIndex = 4;
			this.labelIndexing.Text = "Indexing";
			this.labelIndexing.Visible = false;
			// 
			// gxWebControlResults
			// 
			this.gxWebControlResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gxWebControlResults.Location = new System.Drawing.Point(21, 112);
			this.gxWebControlResults.Name = "gxWebControlResults";
			this.gxWebControlResults.Size = new System.Drawing.Size(518, 362);
			this.gxWebControlResults.TabIndex = 5;
			this.gxWebControlResults.ContextMenuShowing += new System.EventHandler(this.gxWebControlResults_ContextMenuShowing);
			// 
			// HelpSearchToolWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gxWebControlResults);
			this.Controls.Add(this.groupBoxSearchFilter);
			this.MinimumSize = new System.Drawing.Size(212, 240);
			this.Name = "HelpSearchToolWindow";
			this.Size = new System.Drawing.Size(561, 493);
			this.groupBoxSearchFilter.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}

		public HelpSearchToolWindow()
		{
			InitializeComponent();
			
			// Restores the saved choice, falling back to the designer default of checked.
			checkBoxSearchHeaders.Checked = ConfigurationHelper.GetUserSetting("HelpSearchInHeader", checkBoxSearchHeaders.Checked);

			// Handlers are attached before Index is called so events raised during the call are
			// caught. If Index returns false, they are detached again and the indexing UI stays
			// hidden.
			AddIndexingHandlers();
			if (HelpManager.Provider.Indexer.Index())
				OnIndexing();
			else
				RemoveIndexingHandlers();

            gxWebControlResults.ObjectForScripting = this;
		}

		public IHelpSearchRequest SearchRequest
		{
			get
			{
				// Built fresh on each read from the trimmed text and the checkbox, passing <b> and
				// </b> as the two markup strings.
				return new HelpSearchRequest(textBoxSearchFor.Text.Trim(), 
					checkBoxSearchHeaders.Checked, "<b>", "</b>");
			}
			set
			{
				// A null request leaves the text and checkbox unchanged.
				if (value != null)
				{
					textBoxSearchFor.Text = value.Text;
					checkBoxSearchHeaders.Checked = value.SearchInHeader;
				}
			}
		}

		public override System.Drawing.Icon Icon
		{
			get
			{
				return Jalnora.Core.UI.Resources.Images.ApplicationSearchContents;
			}
		}

		public void Search()
		{
			// Enter in the text box also reaches this method, so this guard applies the same rule
			// to it that ValidateSearch applies to the button.
			if (!buttonSearch.Enabled)
				return;

			try
			{
				lastSearch = new List<IHelpSearchResult>(HelpManager.Provider.Search(SearchRequest));
			}
			catch (HelpIndexNotFound)
			{
				// A missing index starts a reindex, using the same attach-then-detach-on-false
				// pattern as the constructor.
				AddIndexingHandlers();
				if (HelpManager.Provider.Indexer.ReIndex())
					OnIndexing();
				else
					RemoveIndexingHandlers();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				// Clearing the results makes the page render as an empty document.
				lastSearch = null;
			}
			finally
			{
				// Runs on every outcome, so page 1 is redrawn after success, failure or
				// reindexing.
				OnPageClick(1);
			}
		}

        public void OnHeaderClick(string path)
        {
            try
            {
                if (docUrl == null)
                    docUrl = HelpSettings.Settings.GetLocalFullDirectory();

                // The path comes from a result's Location, passed back by the page script.
                string url = Path.Combine(docUrl, path);
                if (File.Exists(url))
                    System.Diagnostics.Process.Start(url);
                else
                    StandardMessageBox.Information(string.Format(Resources.Messages.DocumentionNotFound, url));
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }

		public void OnPageClick(int page)
		{
            try
            {
                StringBuilder sb = null;
                if (lastSearch != null && lastSearch.Count > 0)
                {
                    // Ten results per page, rounded up: 23 results give (23 + 9) / 10 = 3 pages.
                    int pageCount = (lastSearch.Count + 9) / 10;
                    // Negative pages become 1, and pages past the end become the last one; for
                    // example, 5 with 3 pages becomes 3.
                    if (page < 0)
                        page = 1;
                    else if (page > pageCount)
                        page = pageCount;

                    sb = new StringBuilder(
                        "<html><head>" +
                        "<script type=\"text/javascript\">" +
                        "function onHeaderClick(text) { window.external.OnHeaderClick(text); } " +
                        "function onPageClick(page) { window.external.OnPageClick(page); } " +
                        "function onLinkOver() { document.body.style.cursor='pointer'; } " +
                        "function onLinkOut() { document.body.style.cursor='auto'; }" +
                        "</script>" +
                        "</head><body><table>");

                    // Page 2 of 23 results covers indices 10 to 19, and page 3 stops at index 22.
                    for (int i = (page - 1) * 10; (i < (page * 10)) && (i < lastSearch.Count); i++)
                    {
                        IHelpSearchResult result = lastSearch[i];
                        // Backslashes are doubled only inside the JavaScript string literal, so
                        // onHeaderClick receives the path as shown in green.
                        sb.AppendFormat(
                            "<tr><td>" +
                            "<span style=\"color:blue\" onClick=\"onHeaderClick('{3}')\" onMouseOver=\"onLinkOver()\" onMouseOut=\"onLinkOut()\"><u>{0}</u></span>" +
                            "<br/><span>{1}</span>" +
                            "<br/><span style=\"color:green\">{2}</span>" +
                            "</td></tr>", result.Header, result.Preview, result.Location, result.Location.Replace("\\", "\\\\"));
                    }

                    // The pager appears only when there is more than one page; the current page is
                    // bold and not clickable.
                    if (pageCount > 1)
                    {
                        sb.Append("<tr><td align=\"center\">");
                        for (int i = 1; i <= pageCount; i++)
                        {
                            if (i == page)
                                sb.AppendFormat("<span><b>{0}</b></span>", i);
                            else
                                sb.AppendFormat("<span onClick=\"onPageClick({0})\" onMouseOver=\"onLinkOver()\" onMouseOut=\"onLinkOut()\"><u>{0}</u></span>", i);

                            if (i < pageCount)
                                sb.Append(" ");
                        }
                        sb.Append("</td></tr>");
                    }

                    sb.Append("</table></body></html>");
                }

                // With no results, an empty document replaces whatever was shown before.
                gxWebControlResults.DocumentText = sb != null ? sb.ToString() : "<html></html>";
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }

		void Indexer_IndexingProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The percentage is assigned directly, so it must fit the bar's default 0 to 100
			// range.
			progressBarIndexing.Value = e.ProgressPercentage;
		}

		void Indexer_IndexingComplete(object sender, EventArgs e)
		{
			OnIndexingComplete();
		}

		private void OnIndexing()
		{
			labelIndexing.Visible = true;
			progressBarIndexing.Visible = true;
		}

		private void OnIndexingComplete()
		{
			labelIndexing.Visible = false;
			// Hiding the bar raises VisibleChanged, which re-runs ValidateSearch and can re-enable
			// the button.
			progressBarIndexing.Visible = false;
			progressBarIndexing.Value = 0;

			// Detaching here keeps a later reindex from subscribing these handlers twice.
			RemoveIndexingHandlers();
		}

		private void AddIndexingHandlers()
		{
			HelpManager.Provider.Indexer.IndexingComplete += Indexer_IndexingComplete;
			HelpManager.Provider.Indexer.IndexingProgressChanged += Indexer_IndexingProgressChanged;
		}

		private void RemoveIndexingHandlers()
		{
			HelpManager.Provider.Indexer.IndexingComplete -= Indexer_IndexingComplete;
			HelpManager.Provider.Indexer.IndexingProgressChanged -= Indexer_IndexingProgressChanged;
		}

		private void ValidateSearch()
		{
			// Text of only spaces trims to empty, so the button stays disabled.
			buttonSearch.Enabled = !progressBarIndexing.Visible && !string.IsNullOrEmpty(textBoxSearchFor.Text.Trim());
		}

		private void textBoxSearchFor_TextChanged(object sender, EventArgs e)
		{
			ValidateSearch();
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void textBoxSearchFor_KeyUp(object sender, KeyEventArgs e)
		{
			// Enter calls Search, which returns without searching when the button is disabled.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				Search();
				e.Handled = true;
			}
		}

		private void progressBarIndexing_VisibleChanged(object sender, EventArgs e)
		{
			ValidateSearch();
		}

		public override void OnClose()
		{
			base.OnClose();

			try
			{
				// Saves the header choice for the next construction; a failure is only logged.
				ConfigurationHelper.SetUserSetting("HelpSearchInHeader", checkBoxSearchHeaders.Checked);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

			// Passes focus on to the text box so typing can start immediately.
			if (textBoxSearchFor.CanFocus)
				textBoxSearchFor.Focus();
		}

        private void gxWebControlResults_ContextMenuShowing(object sender, EventArgs e)
        {

        }
    }
}
