/*
 * Shows a searchable list of team revision activity. The operation, search text and after/before
 * date filters build a query string. Each filter change clears the loaded revisions and starts a
 * background load of page 1. Pages of up to 50 revisions are fetched off the UI thread and merged
 * into a dictionary. When a load finishes, that dictionary is handed to the log visualizer, which
 * calls back ShowNext to append the following page. A status picture is shown while a load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using EldeRen.TeamDevClient.Architecture.BL.Extensions;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
  public class TeamWorkingActivityTab : TeamWorkingDialogTab
  {
    private readonly TeamWorkingLocalLogVisualizer m_Visualizer;
    /// <summary>
    /// Revisions loaded so far, filled by the background worker and read on completion; the key
    /// keeps a revision returned on two pages from being stored twice.
    /// </summary>
    private Dictionary<RevisionIdentity, IKBVersionRevision> m_Revisions;
    /// <summary>
    /// Built by ApplyFilters and read by the worker; it is only reassigned when the selected
    /// operation has a non-empty value.
    /// </summary>
    private string m_Query;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox statusPic;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label lblDate;
    private System.Windows.Forms.Label lblFrom;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateBefore;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateAfter;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor OperationSelector;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblSearch;
    private System.Windows.Forms.TextBox txtBoxSearch;
    private TableLayoutPanel tblFilters;

    /// <summary>
    /// Need for the designer.
    /// </summary>
    public TeamWorkingActivityTab() : this(null)
    {
    }

    /// <summary>
    /// One-based page number: reset to 1 when filters change and incremented by ShowNext.
    /// </summary>
    private int m_Page = 1;

    public TeamWorkingActivityTab(TeamWorkingDialog dialog) : base(dialog)
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();
      // The item key is the token appended to the query as "operation:" plus key; the display text
      // comes from resources.
      OperationSelector.Items.Add("Update", Messages.Update);
      OperationSelector.Items.Add("Commit", Messages.Commit);
      OperationSelector.Items.Add("BringChanges", Messages.BringChanges);
      // Lock-related operations are offered only when the current model uses server locks.
      if (UIServices.KB.CurrentModel.GetServerLockModel())
      {
        OperationSelector.Items.Add("Lock", Messages.Locks);
        OperationSelector.Items.Add("Unlock", Messages.ReleasedLocks);
        OperationSelector.Items.Add("StealLock", Messages.StolenLocks);
      }
      UIServices.KB.CurrentKB.Events.Participate(this);
      m_Revisions = new Dictionary<RevisionIdentity, IKBVersionRevision>();
      // ShowNext is passed in so the visualizer can request the next page.
      m_Visualizer = new TeamWorkingLocalLogVisualizer(m_Revisions.Values, UIServices.KB.CurrentModel.KBVersion, ShowNext);
      panel1.Controls.Add(m_Visualizer);
      m_Visualizer.Dock = DockStyle.Fill;
      EventsService.Events.Participate(this);

      // Ensures SelectedItem is not null when ApplyFilters reads it.
      OperationSelector.SelectedIndex = 0;
    }

    public override void OnLoad()
    {

      ApplyFilters();
    }

    private void ShowItemsAsync()
    {
      BackgroundWorker backgroundWorker = new BackgroundWorker();
      backgroundWorker.DoWork += LoadRevisionItems;
      backgroundWorker.RunWorkerCompleted += LoadItemsAfterComplete;
      // The page is passed by value so the worker uses the page current at start, even if m_Page
      // changes later.
      backgroundWorker.RunWorkerAsync(new object[] { m_Page });
    }

    private void LoadItemsAfterComplete(object sender, RunWorkerCompletedEventArgs args)
    {
      // Passes a snapshot list of the current dictionary's values, so it also reflects a
      // dictionary replaced after a failure.
      m_Visualizer.SetRevisions(m_Revisions.Values.ToList(), UIServices.KB.CurrentModel.KBVersion);
      m_Visualizer.Dock = DockStyle.Fill;
      ChangeStatus(false);      
    }

    private void LoadRevisionItems(object sender, DoWorkEventArgs args)
    {
      try
      {
        CommonServices.Output.SelectOutput("Team Development");
        // Runs on the worker thread; ChangeStatus marshals itself to the UI thread.
        ChangeStatus(true);
        int page = (int)((object[])args.Argument)[0];
        foreach (KBVersionRevision revision in KBVersionRevision.GetBySearchPattern(UIServices.KB.CurrentModel.GetDesignModel(), m_Query, 50, page))
        {
          // Keying on commit date plus guid stores each revision once across pages.
          RevisionIdentity revisionId = new RevisionIdentity((DateTime)revision.CommitDate, revision.Guid);
          try
          {
            if (!m_Revisions.ContainsKey(revisionId))
            {
              m_Revisions.Add(revisionId, revision);
              // Contextual info is reset only for newly added revisions.
              revision.ContextualInfo = new Dictionary<string, string>();
            }
          }
          catch { }
        }        
      }
      catch (Exception exception)
      {
        CommonServices.Output.AddErrorLine(Messages.FormatCouldNotRetrieveRevisions(exception.Message));
        // After a failure, an error line is written and the set is replaced with an empty one, so
        // completion shows an empty list.
        m_Revisions = new Dictionary<RevisionIdentity, IKBVersionRevision>();
      }
    }

    private void ChangeStatus(bool working)
    {
      // Calls from another thread are re-posted to the UI thread and return at once.
      if (UIServices.Environment.InvokeRequired)
      {
        UIServices.Environment.BeginInvoke(
            new Action(() => ChangeStatus(working)));
        return;
      }
      // The picture shares panel1 with the docked visualizer, so it must be raised to stay
      // visible.
      statusPic.BringToFront();
      statusPic.Visible = working;      
    }   
   
    private void FilterSelectionChanged(object sender, EventArgs e)
    {
      m_Page = 1;
      ApplyFilters();
    }

    private void ApplyFilters()
    {
      StringBuilder query = new StringBuilder();
      // A date left at MinDate counts as unset and adds nothing to the query; set dates are
      // written unpadded, so month 3 becomes "3".
      if (!dateBefore.DateTime.Equals(dateBefore.MinDate))
      {
        query.Append(" before:");
        query.Append(dateBefore.DateTime.Year.ToString()).Append('/');
        query.Append(dateBefore.DateTime.Month.ToString()).Append('/');
        query.Append(dateBefore.DateTime.Day.ToString());
      }
      if (!dateAfter.DateTime.Equals(dateAfter.MinDate))
      {
        query.Append(" after:");
        query.Append(dateAfter.DateTime.Year.ToString()).Append('/');
        query.Append(dateAfter.DateTime.Month.ToString()).Append('/');
        query.Append(dateAfter.DateTime.Day.ToString());
      }
      // With no dates, search text "fix" and Commit selected, the query becomes " fix
      // operation:Commit".
      query.Append(" ");
      query.Append(txtBoxSearch.Text);
      string operationType = OperationSelector.SelectedItem.DataValue as string;
      if (!string.IsNullOrEmpty(operationType)) { m_Query = query?.ToString() + " operation:" + operationType; }

      // Clearing first keeps results from earlier filters out of the new list.
      m_Revisions.Clear();
      m_Page = 1;
      ShowItemsAsync();
    }

    public override void ChangeCommitStatus(bool visible)
    {

    }

    private void ShowNext(object sender, System.EventArgs args)
    {
      // The next page is appended without clearing what is already loaded.
      m_Page++;
      ShowItemsAsync();
    }

    private void TxtBoxSearchKeyDown(object sender, KeyEventArgs e)
    {
      // KeyData includes modifiers, so only a plain Return applies the filters.
      if (Keys.Return == e.KeyData)
      {
        ApplyFilters();
      }
    }

    private void TxtBoxSearchLeave(object sender, System.EventArgs e)
    {
      ApplyFilters();
    }

    private void Tab_Paint(object sender, PaintEventArgs e)
    {

    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingActivityTab));
      this.dateAfter = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.dateBefore = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.lblFrom = new System.Windows.Forms.Label();
      this.lblDate = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.statusPic = new System.Windows.Forms.PictureBox();
      this.label1 = new System.Windows.Forms.Label();
      this.OperationSelector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.lblSearch = new System.Windows.Forms.Label();
      this.txtBoxSearch = new System.Windows.Forms.TextBox();
      this.tblFilters = new System.Windows.Forms.TableLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.dateAfter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBefore)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.statusPic)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OperationSelector)).BeginInit();
      this.tblFilters.SuspendLayout();
      this.SuspendLayout();
      // 
      // dateAfter
      // 
      resources.ApplyResources(this.dateAfter, "dateAfter");
      this.dateAfter.Name = "dateAfter";
      this.dateAfter.Value = null;
      this.dateAfter.ValueChanged += new System.EventHandler(this.FilterSelectionChanged);
      // 
      // dateBefore
      // 
      resources.ApplyResources(this.dateBefore, "dateBefore");
      this.dateBefore.Name = "dateBefore";
      this.dateBefore.Value = null;
      this.dateBefore.ValueChanged += new System.EventHandler(this.FilterSelectionChanged);
      // 
      // lblFrom
      // 
      resources.ApplyResources(this.lblFrom, "lblFrom");
      this.lblFrom.Name = "lblFrom";
      // 
      // lblDate
      // 
      resources.ApplyResources(this.lblDate, "lblDate");
      this.lblDate.Name = "lblDate";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.BackColor = System.Drawing.Color.White;
      this.panel1.Controls.Add(this.statusPic);
      this.panel1.Name = "panel1";
      // 
      // statusPic
      // 
      resources.ApplyResources(this.statusPic, "statusPic");
      this.statusPic.BackColor = System.Drawing.Color.White;
      this.statusPic.Name = "statusPic";
      this.statusPic.TabStop = false;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Name = "label1";
      // 
      // OperationSelector
      // 
      resources.ApplyResources(this.OperationSelector, "OperationSelector");
      this.OperationSelector.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
      this.OperationSelector.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.OperationSelector.Name = "OperationSelector";
      this.OperationSelector.ValueChanged += new System.EventHandler(this.FilterSelectionChanged);
      // 
      // lblSearch
      // 
      resources.ApplyResources(this.lblSearch, "lblSearch");
      this.lblSearch.Name = "lblSearch";
      // 
      // txtBoxSearch
      // 
      resources.ApplyResources(this.txtBoxSearch, "txtBoxSearch");
      this.txtBoxSearch.Name = "txtBoxSearch";
      this.txtBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxSearchKeyDown);
      this.txtBoxSearch.Leave += new System.EventHandler(this.TxtBoxSearchLeave);
      // 
      // tblFilters
      // 
      resources.ApplyResources(this.tblFilters, "tblFilters");
      this.tblFilters.Controls.Add(this.label1, 0, 0);
      this.tblFilters.Controls.Add(this.OperationSelector, 1, 0);
      this.tblFilters.Controls.Add(this.lblSearch, 2, 0);
      this.tblFilters.Controls.Add(this.txtBoxSearch, 3, 0);
      this.tblFilters.Controls.Add(this.lblFrom, 4, 0);
      this.tblFilters.Controls.Add(this.dateAfter, 5, 0);
      this.tblFilters.Controls.Add(this.lblDate, 6, 0);
      this.tblFilters.Controls.Add(this.dateBefore, 7, 0);
      this.tblFilters.Name = "tblFilters";
      // 
      // TeamWorkingActivityTab
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tblFilters);
      this.Controls.Add(this.panel1);
      this.Name = "TeamWorkingActivityTab";
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.Tab_Paint);
      ((System.ComponentModel.ISupportInitialize)(this.dateAfter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBefore)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.statusPic)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OperationSelector)).EndInit();
      this.tblFilters.ResumeLayout(false);
      this.tblFilters.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
