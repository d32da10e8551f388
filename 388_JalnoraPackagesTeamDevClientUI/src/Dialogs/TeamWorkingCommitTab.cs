/*
 * Shows pending changes in two Infragistics grids: one for items ready to commit and one for
 * ignored items. The user can filter them, tick them and write a comment, while commit, merge,
 * revert, export and pending-list loading run on background workers. The constructor configures
 * both grids and wires every worker and event handler before binding the GridData holders. It also
 * registers the tab with the events service and the current KB's events, and Dispose revokes both.
 * Reset stops the pending loader before clearing combos and data, and the mouse handlers toggle
 * Include, push the selection to the owning dialog and pick a context menu by row type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events; // for event subscription
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Jalnora.Architecture.Common.Objects;
using Infragistics.Win.UltraWinTabControl;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Extensions;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Core.UI.InfragisticsHelpers;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.ControlsHelpers;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Text;
using Jalnora.Common.Util;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
  public partial class TeamWorkingCommitTab : TeamWorkingDialogTab
	{
    const int COMMIT_TAB_ID = 0;
    const int IGNORE_TAB_ID = 1;

    /// <summary>
    /// Two modes for the commit button; the constructor starts the tab in Commit mode.
    /// </summary>
    enum CommitButtonMode   {
      Commit,
      Merge,
    }

    CommitButtonMode    m_ButtonMode;
    const string        m_ChangelistFilterAll = "*All";
    const string        m_ChangelistFilterNoChangelist = "(no changeset)";

    bool                m_Checking;
    /// <summary>
    /// Left-clicking the Include cell sets this false while more than one row is selected;
    /// GrdCommitMouseUp sets it back to true.
    /// </summary>
    bool                m_ChangeSelection   = true;
    string              m_LatestComment     = string.Empty;
    List<int>           m_VersionsToRemind;
    readonly TextBoxDelay m_DelayedTb;

    bool                 m_Committing;
    readonly object m_PendingCommitsLoaderLock = new object();
    /// <summary>
    /// Supports cancellation so Reset can stop a load in progress; unlike the other workers it has
    /// no completion handler wired here.
    /// </summary>
    readonly BackgroundWorker m_PendingCommitsLoader;
    readonly BackgroundWorker m_CommitWorker;
    readonly BackgroundWorker m_ServerMergerWorker;
    readonly BackgroundWorker m_RevertWorker;
    readonly BackgroundWorker m_ExportWorker;
    bool                      m_ServerComparing;

    readonly CheckBoxOnGroupBy_CreationFilter   m_CheckBoxOnGroupBy_CreationFilter;
    readonly GridData           m_CommitData = new GridData();
    readonly GridData           m_IgnoreData = new GridData();
    /// <summary>
    /// Objects marked for partial commit, keyed by entity key; marking the same key again replaces
    /// the stored object.
    /// </summary>
    readonly Dictionary<EntityKey, KBObject> m_PartiallyCommitted;

    ITeamDevClientCommit        m_CommitTask;

    /// <summary>
    /// Stays -1 until OnLoad obtains the loader bitmap; Dispose frees that resource only when this
    /// holds a real id.
    /// </summary>
    int resId = -1;

    #region Designer fields
    private IContainer components;
    private BaseSyntaxEditor txtComments;
    private BindingSource teamDevCommitHelperBindingSource;
    private GxUltraGrid grdCommit;
    private Button btnRefreshCommit;
    private GxUltraTabControl ultraCommitTab;
    private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
    private UltraTabPageControl tabReady;
    private UltraTabPageControl tabIgnore;
    private GxUltraGrid grdIgnore;
    private PictureBox commitStatus;
    private Label label5;
    private TextBox txtPattern;
    private UltraComboEditor cboFolder;
    private Label label6;
    private TableLayoutPanel tableLayoutPanel1;
    private UltraComboEditor cboCategory;
    private Label label7;
    private Jalnora.Core.UI.Controls.VersionsEdit versionsSelector;
    private Panel panel1;
    private Button btnCommit;
    private Panel panel2;
    private Panel panel3;
    private Panel panel4;
    private Panel panel6;
    private SaveFileDialog frmOpenFileDialog;
    private TableLayoutPanel tableLayoutPanel2;
    private Jalnora.Core.UI.Controls.SplitContainerSmoothResize splitContainer1;
    private CheckBox check_ShowFilters;
    private Panel panel5;
    private Label label1;
    private UltraComboEditor ultraComboEditor1;
    private Label label2;
    private UltraComboEditor ultraComboEditor2;
    private ToolTip toolTip1;
    private TableLayoutPanel tableLayoutPanel4;
    private Label lbl_Comment;
    private Button btn_RecentComment;
    #endregion Designer fields

    #region Constructor
    /// <summary>
    /// Passes a null dialog through to the main constructor.
    /// </summary>
    public TeamWorkingCommitTab()
      : this(null)
    {
    }

		public TeamWorkingCommitTab(TeamWorkingDialog dialog)
      : base(dialog)
	  {
      InitializeComponent();

      ChangeCommitButtonMode(CommitButtonMode.Commit);

      // Both filter combos start with a single "All" entry; LoadFilterCombo fills in the rest
      // later.
      cboFolder.Items.Add(new Infragistics.Win.ValueListItem { DisplayText = Jalnora.Core.UI.Resources.General.CategoryAll });
      cboCategory.Items.Add(new Infragistics.Win.ValueListItem { DisplayText = Jalnora.Core.UI.Resources.General.CategoryAll });

      m_VersionsToRemind = new List<int>();
      m_PartiallyCommitted = new Dictionary<EntityKey, KBObject>();

      // The versions selector appears only when there are at least two server versions; null or a
      // single version hides it.
      versionsSelector.Visible = (ServerVersions!=null && ServerVersions.Count>1);
      SetControlsDefaultStyle();

      // Active and selected row highlighting is switched off on the commit grid.
      grdCommit.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
      grdCommit.DisplayLayout.Override.ActiveRowAppearance.Reset();
      grdCommit.DisplayLayout.Override.SelectedRowAppearance.Reset();

      grdCommit.DisplayLayout.Bands[0].Columns["Modified"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();
      grdCommit.DisplayLayout.Bands[0].Columns["LastUpdate"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();

      grdIgnore.DisplayLayout.Bands[0].Columns["Modified"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();
      grdIgnore.DisplayLayout.Bands[0].Columns["LastUpdate"].Format = Common.Helpers.Dates.DateHelper.DateToStringPattern();

      // The Include header check box starts checked.
      this.grdCommit.DisplayLayout.Bands[0].Columns["Include"].SetHeaderCheckedState(null, CheckState.Checked);

      grdCommit.DisplayLayout.Bands[0].Columns["Modified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      grdCommit.DisplayLayout.Bands[0].Columns["LastUpdate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

      grdIgnore.DisplayLayout.Bands[0].Columns["Modified"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      grdIgnore.DisplayLayout.Bands[0].Columns["LastUpdate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

      // Each grid filters on Hide equal to false, so rows flagged Hide stay in the bound data but
      // are not shown.
      var filterConditionCommit = new FilterCondition(FilterComparisionOperator.Equals, false);
      grdCommit.DisplayLayout.Bands[0].ColumnFilters["Hide"].FilterConditions.Add(filterConditionCommit);
      var filterConditionIgnore = new FilterCondition(FilterComparisionOperator.Equals, false);
      grdIgnore.DisplayLayout.Bands[0].ColumnFilters["Hide"].FilterConditions.Add(filterConditionIgnore);

      grdCommit.InitializeLayout += GrdCommitInitializeLayout;
      grdCommit.AfterCellUpdate += GrdCommitAfterCellUpdate;

      grdIgnore.InitializeLayout += GrdIgnoreInitializeLayout;
      grdIgnore.AfterCellUpdate += GrdIgnoreAfterCellUpdate;


      this.grdCommit.DisplayLayout.Bands[0].ScrollTipField = "Name";
      this.grdCommit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.grdCommit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

      this.grdIgnore.DisplayLayout.Bands[0].ScrollTipField = "Name";
      this.grdIgnore.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.grdIgnore.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;

      // Pattern text changes reach TxtPatternTextChanged through this wrapper instead of straight
      // from the text box.
      m_DelayedTb = new TextBoxDelay(txtPattern);
      m_DelayedTb.TextChanged += TxtPatternTextChanged;

      m_PendingCommitsLoader = new BackgroundWorker { WorkerSupportsCancellation = true };
      m_PendingCommitsLoader.DoWork += LoadCommitObjectsMethod;

      // Only the commit worker supports cancellation; the revert, merge and export workers below
      // are created without it.
      m_CommitWorker = new BackgroundWorker { WorkerSupportsCancellation = true };
      m_CommitWorker.DoWork += CommitWorkerDoWork;
      m_CommitWorker.RunWorkerCompleted += CommitWorkerRunWorkerCompleted;

      m_RevertWorker = new BackgroundWorker();
      m_RevertWorker.DoWork += RevertWorkerDoWork;
      m_RevertWorker.RunWorkerCompleted += RevertWorkerRunWorkerCompleted;

      m_ServerMergerWorker = new BackgroundWorker();
      m_ServerMergerWorker.DoWork += MergerWorkerDoWork;
      m_ServerMergerWorker.RunWorkerCompleted += MergerWorkerRunWorkerCompleted;


      m_ExportWorker = new BackgroundWorker();
      m_ExportWorker.DoWork += ExportWorkerDoWork;
      m_ExportWorker.RunWorkerCompleted += ExportWorkerRunWorkerCompleted;

      // For a frozen KB version every direct child control is disabled and FireLoadVersions is
      // skipped; otherwise the dialog is asked to load versions.
      if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
      {
        foreach(Control c in Controls)
        {
          c.Enabled = false;
        }
      }
      else
      {
        Dialog.FireLoadVersions();
      }

      LoadConfig();
      FixColumnChoosers();

      // Binding happens after all column formats, filters and handlers are set on the grids.
      m_CommitData.BindGrid(grdCommit);
      m_IgnoreData.BindGrid(grdIgnore);

      // Both registrations are undone in Dispose.
      EventsService.Events.Participate(this);
      UIServices.KB.CurrentKB.Events.Participate(this);
      m_CheckBoxOnGroupBy_CreationFilter = new CheckBoxOnGroupBy_CreationFilter(this.grdCommit);
      this.ultraCommitTab.DrawFilter = new NoFocusRect();
	  }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The returned resource id is kept so Dispose can release the bitmap.
      var (loaderBitmap, resourceId) = GdiHelper.getLoaderBitmap();
      commitStatus.Image = loaderBitmap;
      this.resId = resourceId;
    }

    /// <summary>
    /// Records the object even when no grid data exists for it. The row lookup skips group-by rows
    /// and takes the first row whose helper key matches. The helper's PartialCommitted flag is set
    /// only when m_CommitData holds that key, and the row is refreshed only if one was found.
    /// </summary>
    public void MarkObjectForPartialCommit(KBObject obj)
    {
      m_PartiallyCommitted[obj.Key] = obj;
      UltraGridRow changedRow = grdCommit.Rows.All.Cast<UltraGridRow>()
                                         .Where(row => !row.IsGroupByRow)
                                         .Select(row => new { row, commitHelper = (TeamDevCommitHelper)row.ListObject })
                                         .Where(c => c.commitHelper.Key == obj.Key)
                                         .Select(c => c.row)
                                         .FirstOrDefault();

      TeamDevCommitHelper commitHelper;
      if (m_CommitData.TryGetValue(obj.Key, out commitHelper))
      {
        commitHelper.PartialCommitted = true;
        if (changedRow != null)
          UpdateRow(changedRow);
      }
    }
    #endregion Constructor

    #region Methods

    #region Public overriden methods

    #region Dispose
		[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "components")]
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on the disposing path, while the event revokes
			// and the bitmap release run on both paths.
			if( disposing && components != null )
			{
				components.Dispose();
			}

      EventsService.Events.Revoke(this);
      // CurrentKB may be null by this time, so the revoke is skipped in that case.
      UIServices.KB.CurrentKB?.Events.Revoke(this);

      if (resId != -1)
      {
        GdiHelper.freeLoaderBitmap(resId);
      }
			base.Dispose( disposing );
		}
    #endregion Dispose
    
    #region OnLoad
    /// <summary>
    /// This parameterless override only loads the filter combos and is separate from the
    /// Control.OnLoad(EventArgs) override above.
    /// </summary>
    public override void OnLoad()
    {            
      LoadCombos();
    }
    #endregion OnLoad

    #region Reset
    public override void Reset()
    {
      base.Reset();

      // Cancels the loader and pumps messages until it stops, so the data cleared below is not
      // refilled by a load still running.
      if (m_PendingCommitsLoader.IsBusy)
      {
        m_PendingCommitsLoader.CancelAsync();
        while (m_PendingCommitsLoader.IsBusy)            
          Application.DoEvents();
      }

      // The handlers are detached so clearing the combos does not trigger FiltersChanged;
      // LoadFilterCombo reattaches them on the next load.
      cboCategory.SelectionChanged -= ComboFilterSelectionChanged;
      cboFolder.SelectionChanged -= ComboFilterSelectionChanged;

      UltraComboHelper.ClearCombo(cboCategory);
      UltraComboHelper.ClearCombo(cboFolder);
      m_CommitData.Clear();
      m_IgnoreData.Clear();
    }
    #endregion Reset

    #endregion Public overriden methods
    
    #region Misc private methods
    private void LoadFilterCombo(UltraComboEditor combo, IEnumerable<KBObject> objects)
    {
      // Detaching first means the fill does not fire FiltersChanged, and the finally block
      // reattaches exactly one handler even if loading throws.
      combo.SelectionChanged -= ComboFilterSelectionChanged;
      try
      {
        UltraComboHelper.LoadFilterCombo(combo, objects);
      }
      finally
      {
        combo.SelectionChanged += ComboFilterSelectionChanged;
      }
    }

    void ComboFilterSelectionChanged(object sender, EventArgs e)
    {
      // Only selection changes coming from a combo editor refresh the filters.
      if (sender is UltraComboEditor)
        FiltersChanged();
    }
    #endregion Misc private methods

    #region Double click
    private void GrdCommitDoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      // Double-click does nothing while the Include column is disabled or when the row is a KB
      // property row.
      if (TeamDevGridHelper.IsIncludeColumnEnabled(grdCommit))
      {
        if (TeamWorkingDialogHelper.IsKBPropertyHelper(e.Cell.Row))
          return;

        CompareOrOpenPendingCommit(e);
      }
    }

    private static void CompareOrOpenPendingCommit(DoubleClickCellEventArgs e)
    {
      var helper = e.Cell.Row.ListObject as TeamDevCommitHelper;
      KBObjectHistory history = helper.KBObjectHistory;
      EntityKey key = helper.Key;

      // Looks the key up as an object of the current model first, then among the KB's models.
      Entity obj = KBObject.Get(UIServices.KB.CurrentModel, key) ?? UIServices.KB.CurrentKB.Models.Get(key);

      // A row whose history is a Delete dispatches the compare-with-original-revision command; any
      // other row is opened at its current version, but only if it resolved to a KBObject.
      if (history != null && history.Operation == Common.Mode.Delete)
      {
        UIServices.CommandDispatcher.Dispatch(CommandKeys.TeamDevClientUI.CompareCommitObjectWithOriginalRevision, new CommandData { Context = obj });
      }
      else
      {
        var k = obj as KBObject;

        if (k != null)
          UIServices.Objects.Open(k, OpenDocumentOptions.CurrentVersion);
      }
    }
    #endregion Double click

    #region Popup handling

    private void GrdCommitMouseDown(MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      { //Handle the checking of the objects to commit

        // A left click on the Include cell of a data row flips the value read from that row's
        // helper and applies it through IncludeReferences.
        UltraGridRow row = grdCommit.GetRowFromPosition(e.Location);

        if (row != null)
        {
          var cell = grdCommit.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridCell)) as UltraGridCell;

          if (cell != null && !row.IsGroupByRow && cell.Column.Key == "Include")
          {
            bool newValue = !(((TeamDevCommitHelper)row.ListObject).Include);
            IncludeReferences(newValue);
            if (grdCommit.Selected.Rows.Count > 1)
              m_ChangeSelection = false;

            TeamDevGridHelper.UpdateDescriptionGridGroupByRow(grdCommit);
          }
        }

        // Every left click, even one outside any row, pushes the current grid selection to the
        // dialog.
        m_Dialog.SetSelection(GetSelectedObjects().ToList(), null);
      }
    }

    void CommentEditorMouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "CommentEditorMenu", MousePosition);
      }
    }

    private void GrdCommitMouseUp(object sender, MouseEventArgs e)
    {
      m_ChangeSelection = true;
      if (e.Button == MouseButtons.Right)
      {
        RightMouseClick(grdCommit, e.Location);
      }
    }

    /// <summary>
    /// The grid takes focus before the row under the pointer is looked up.
    /// </summary>
    private static void RightMouseClick(GxUltraGrid clickedGrid, Point clickLocation)
    {
      clickedGrid.Select();
      UltraGridRow positionRow = clickedGrid.GetRowFromPosition(clickLocation);
      ShowContextMenuForRow(clickedGrid, positionRow, clickLocation);
    }

    private static void ShowContextMenuForRow(GxUltraGrid clickedGrid, UltraGridRow positionRow, Point menuLocation)
    {
      // Clicks on empty space or on group-by rows show no menu.
      if (positionRow == null || positionRow.IsGroupByRow)
        return;

      // Selection is adjusted only when the clicked row is not already selected.
      if (!positionRow.Selected)
      {
        if (Control.ModifierKeys == Keys.Shift)
        {
          UltraGridRow lastSelectedRow = clickedGrid.ActiveRow;
          if (lastSelectedRow != null)
          {
            // Selects indices from the lower to the higher index, excluding the higher one. For
            // example, with active row 2 and a click on row 5, rows 2, 3 and 4 are selected here
            // and row 5 is selected further down.
            int firstRow = Math.Min(positionRow.Index, lastSelectedRow.Index);
            int lastRow = Math.Max(positionRow.Index, lastSelectedRow.Index);
            for (int i = firstRow; i < lastRow; i++)
            {
              clickedGrid.Rows[i].Selected = true;
            }
          }
        }
        else if (Control.ModifierKeys == Keys.Control && clickedGrid.Selected.Rows.Count == 0)
        {
          UltraGridRow lastSelectedRow = clickedGrid.ActiveRow;
          if (lastSelectedRow != null)
            lastSelectedRow.Selected = true;
        }
        else if (Control.ModifierKeys != Keys.Control && clickedGrid.Selected.Rows.Count != 0)
        {
          // The selected rows are copied to a list first because deselecting them changes the
          // collection being enumerated.
          IList<UltraGridRow> rows = new List<UltraGridRow>(clickedGrid.Selected.Rows.Count);
          foreach (UltraGridRow selectedRow in clickedGrid.Selected.Rows)
          {
            rows.Add(selectedRow);
          }
          foreach (UltraGridRow selectedRow in rows)
          {
            selectedRow.Selected = false;
          }
        }
      }

      positionRow.Selected = true;
      positionRow.Activate();

      // Ordinary rows get CommitDialogMenu with every selected row. Property rows get
      // CommitPropertyMenu with a type taken from the Type cell text: "Environment" gives Model,
      // "Knowledge Base Properties" gives KnowledgeBase, and anything else gives
      // KnowledgeBaseVersion.
      if (!TeamWorkingDialogHelper.IsKBPropertyHelper(positionRow))
        UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "CommitDialogMenu", clickedGrid.PointToScreen(menuLocation), clickedGrid.Selected.Rows);
      else
      {
        Guid objectType;
        if (((string)positionRow.Cells["Type"].Value).Equals("Environment"))
          objectType = EntityType.BuiltInType.Model;
        else if (((string)positionRow.Cells["Type"].Value).Equals("Knowledge Base Properties"))
          objectType = EntityType.BuiltInType.KnowledgeBase;
        else
          objectType = EntityType.BuiltInType.KnowledgeBaseVersion;

        UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "CommitPropertyMenu", clickedGrid.PointToScreen(menuLocation), objectType);
      }
    }
    #endregion Popup handling

    #endregion
  }
}
