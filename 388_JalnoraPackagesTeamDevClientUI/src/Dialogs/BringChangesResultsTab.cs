/*
 * Shows the results of a bring-changes merge in a grid, with one row per merged object. Merge
 * stores the task and the item list, then runs the task on a BackgroundWorker and passes it a
 * nested observer. The observer's callbacks arrive during the merge and add or update rows in
 * m_Results, the list the grid is bound to. Each method that touches the grid or the list calls
 * itself again through UIServices.Environment.Invoke when it runs off the UI thread. When the
 * worker completes, the grid is rebound and enabled again, and the column layout is saved under
 * one fixed key.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using UXImprover = Jalnora.Core.UI.UX.UXImprover;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public class BringChangesResultsTab : TeamWorkingDialogTab
	{	
		/// <summary>
		/// Written on the worker thread by UpdaterDoWork and read in its finally block to close the
		/// output section with the right outcome.
		/// </summary>
		private bool m_Success;
		private ITeamDevClientBringChanges m_MergeTask;
		/// <summary>
		/// Kept in fields because UpdaterDoWork reads the task and list from here rather than from
		/// the worker argument.
		/// </summary>
		private List<TeamDevMergeItem> m_PartialMergeList;
		/// <summary>
		/// This one list instance is the grid's data source, so it is cleared in place and never
		/// replaced, which keeps the binding valid.
		/// </summary>
		private readonly List<TeamDevUpdateHelper> m_Results;
		private readonly BringChangesObserver m_Observer;
		/// <summary>
		/// Receives merge callbacks from the task during Merge and forwards them to the tab, whose
		/// methods marshal to the UI thread.
		/// </summary>
		private class BringChangesObserver : IBringChangesObserver
		{
			private readonly BringChangesResultsTab m_Tab;
			public BringChangesObserver(BringChangesResultsTab tab)
			{
				m_Tab = tab;
			}

			/// <summary>
			/// Handles only KBObjectStatusArgs that carry an object; any other argument type is
			/// ignored.
			/// </summary>
			public void OnEntityImportFinish(object sender, EntityStatusArgs args)
			{
				KBObjectStatusArgs entityArgs = args as KBObjectStatusArgs;
				KBObject kbObj = entityArgs == null ? null : entityArgs.Object;
				if (kbObj != null && entityArgs != null)
					m_Tab.UpdateObjectIconAfterImport(entityArgs.Output.HasErrors, kbObj);
			}

			/// <summary>
			/// Settles the part conflict by taking the right side and records a Warning row with
			/// the ConflictServer note. Because AddJustUpdatedObject skips objects already listed
			/// by Guid, a later merge-finished callback for the same object leaves this Warning row
			/// as it is. The method also sets Conflicted to false, and Canceled reports that value.
			/// </summary>
			public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
			{
				KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(args.Left.KBObject.Type);
				TeamDevUpdateHelper res = new TeamDevUpdateHelper
				{
					UpdateState = TeamDevUpdateHelper.State.Warning,
					Description = args.Left.KBObject.Description,
					Type = descriptor.Description,
					Item = args.Left.KBObject,
					Name = args.Left.KBObject.Name
				};
				res.DescriptorIcon = descriptor.Bitmap;
				Conflicted = false;
				res.Notes = Messages.ConflictServer;
				args.Result = args.Right;
				m_Tab.addUpdatedObject(res);
			}

			public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
			{

			}

			public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
			{
				// no conflict for properties
				args.Result = args.Right;
			}

			public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
			{
			}

			/// <summary>
			/// A successful merge becomes an Ok row and a failed one an Error row; both carry the
			/// SuccessfullyMerged note.
			/// </summary>
			public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
			{
				m_Tab.AddJustUpdatedObject(args.Succeeded, args.Result, Messages.SuccessfullyMerged);
			}

			/// <summary>
			/// Avoided merges are always listed as Ok with an empty note. The note is empty but not
			/// null, so a double-click can still open the object.
			/// </summary>
			public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args)
			{
				m_Tab.AddJustUpdatedObject(true, args.Result, string.Empty);
			}

			public bool Canceled
			{
				get
				{
					return Conflicted;
				}
			}

			public bool Conflicted { get; set; }
		}

		private System.ComponentModel.IContainer components;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid grdResults;

		public BringChangesResultsTab()
		{
			InitializeComponent();
			m_Results = new List<TeamDevUpdateHelper>();
			grdResults.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			grdResults.DataSource = m_Results;
			m_Observer = new BringChangesObserver(this);
			// Uses the same key as SaveConfig, so a layout saved earlier is applied over the
			// designer's column settings.
			LoadConfig();
		}

		private void TeamWorkingNewUpdateTabLoad(object sender, EventArgs e)
		{
			grdResults.DataSource = ResultList;	
		}

		public override void OnClose()
		{
			SaveConfig();
			base.OnClose();
		}

		/// <summary>
		/// FormClosed handler for a ColumnChooser. Each right-click creates a new chooser, so this
		/// handler unsubscribes from it and disposes it after saving.
		/// </summary>
		private void SaveConfig(object sender, EventArgs args)
		{
			SaveConfig();
			ColumnChooser c = (ColumnChooser)sender;
			c.FormClosed -= SaveConfig;
			c.Dispose();
		}

		private void SaveConfig()
		{
			grdResults.SaveConfig("BringChangesResults");
		}

		private void LoadConfig()
		{
			grdResults.LoadConfig("BringChangesResults");
		}

		/// <summary>
		/// Only a right-click on a column header opens the chooser; clicks on rows or empty space
		/// do nothing.
		/// </summary>
		private void grdResults_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				Infragistics.Win.UIElement elemHitPoint = grdResults.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				object elemHeader = null;
				if (elemHitPoint != null)
					elemHeader = elemHitPoint.SelectableItem as Infragistics.Win.UltraWinGrid.ColumnHeader;

				if (elemHeader != null)
				{
					ColumnChooser c = new ColumnChooser(grdResults);
					c.FormClosed += this.SaveConfig;
					c.Show();
				}
			}
		}

		/// <summary>
		/// Passing true disables the grid while a commit is shown as running, and passing false
		/// enables it again.
		/// </summary>
		public override void ChangeCommitStatus(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { this.ChangeUpdateStatus(visible); });
				return;
			}

			grdResults.Enabled = !visible;
		}

		public override void ChangeUpdateStatus(bool visible)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { this.ChangeUpdateStatus(visible); });
				return;
			}

			grdResults.Enabled = !visible;
		}
		

		private List<TeamDevUpdateHelper> ResultList { get { return m_Results; } }

		/// <summary>
		/// Empties the results and rebinds so the grid shows no rows before a new run.
		/// </summary>
		public void InitializeUpdate()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)InitializeUpdate);
				return;
			}

			ResultList.Clear();
			grdResults.DataBind();
		}

		/// <summary>
		/// The grid stays disabled until UpdaterWorkComplete enables it. Errors raised while
		/// starting the worker are only written to the output.
		/// </summary>
		public void Merge(ITeamDevClientBringChanges task, List<TeamDevMergeItem> updateList)
		{
			try
			{
				grdResults.Enabled = false;
				ResultList.Clear();

				m_MergeTask = task;
				m_PartialMergeList = updateList;

				BackgroundWorker w = new BackgroundWorker();
				w.DoWork += UpdaterDoWork;
				w.RunWorkerCompleted += UpdaterWorkComplete;
				w.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
		}

		/// <summary>
		/// Runs on the worker thread. Rows are added by observer callbacks raised inside
		/// m_MergeTask.Merge. The finally block always closes the Merge output section and resets
		/// the progress bar, even when the merge throws and m_Success is set to false.
		/// </summary>
		private void UpdaterDoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				CommonServices.Output.SelectOutput("Team Development");
				CommonServices.Output.StartSection(Messages.Merge, Messages.Merge);

				m_Success = m_MergeTask.Merge(m_PartialMergeList, m_Observer);
			}
			catch (Exception ex)
			{
				m_Success = false;
				CommonServices.Output.AddErrorLine(ex.Message);
				ExceptionManager.HandleException(ex);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.Merge, m_Success);
				UXImprover.SetProgressBar(UXImprover.ProgressBarState.NoProgress);
			}
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread that started it, so the final rebind runs on
		/// the UI thread.
		/// </summary>
		private void UpdaterWorkComplete(object sender, RunWorkerCompletedEventArgs args)
		{
			grdResults.DataBind();
			grdResults.Enabled = true;
		}

		/// <summary>
		/// Removes duplicates by Guid, so the first row for an object wins. For example, a conflict
		/// Warning added for object X means a later merge-finished callback for X adds nothing.
		/// </summary>
		private void AddJustUpdatedObject(bool success, KBObject obj, string notes)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { this.AddJustUpdatedObject(success, obj, notes); });
				return;
			}

			TeamDevUpdateHelper other = m_Results.Find(elem => elem.Item.Guid.Equals(obj.Guid));

			if (other == null)
			{
				KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(obj.Type);
				TeamDevUpdateHelper helper = new TeamDevUpdateHelper()
				{
					Name = obj.Name,
					Type = descriptor.Description,
					Item = obj,
					Description = obj.Description,
					Notes = notes,
					UpdateState = (success ? TeamDevUpdateHelper.State.Ok : TeamDevUpdateHelper.State.Error),
				};

				helper.DescriptorIcon = descriptor.Bitmap;
				addUpdatedObject(helper);
			}

		}

		/// <summary>
		/// Rebinds after every add so that rows appear while the merge is still running.
		/// </summary>
		private void addUpdatedObject(TeamDevUpdateHelper elem)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { this.addUpdatedObject(elem); });
				return;
			}
			m_Results.Add(elem);
			grdResults.DataBind();
		}

		private void GrdResultsInitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { GrdResultsInitializeRow(sender, args); });
				return;
			}

			if (!args.Row.HasChild())// avoid exception
				args.Row.ExpandAll();
		}

		private void GrdResultsDoubleClickRow(object sender, MouseEventArgs e)
		{
			grdResults.Select();

			Infragistics.Win.UltraWinGrid.UltraGridRow currentRow = grdResults.GetRowFromPosition(e.Location);
			if (currentRow == null) return;
			// Skips group-by rows and child rows, such as rows of the Messages band; only
			// top-level object rows open a document.
			if (currentRow.IsGroupByRow || currentRow.ParentRow != null) return;

			KBObject obj = currentRow.Cells["Item"].Value as KBObject;
			if (obj != null)
				obj = UIServices.KB.CurrentModel.Objects.Get(obj.Guid);
			// Opens the object when its note is anything other than the Delete mode name. When the
			// note is null, it opens only if the object can still be found by its Key.
			if (obj != null)
				if (currentRow.Cells["Notes"].Value != null && !((string)currentRow.Cells["Notes"].Value).Equals(Jalnora.Common.Mode.Delete.ToString())
					|| (currentRow.Cells["Notes"].Value == null && UIServices.KB.CurrentModel.Objects.Get(obj.Key) != null))
				{
					UIServices.DocumentManager.OpenDocument(obj, OpenDocumentOptions.CurrentVersion);
				}
		}

		/// <summary>
		/// Only an import with errors changes a row, setting it to Error. A successful import, or
		/// an object with no row yet, changes nothing.
		/// </summary>
		private void UpdateObjectIconAfterImport(bool haserrors, KBObject obj)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke((Action)delegate { this.UpdateObjectIconAfterImport(haserrors, obj); });
				return;
			}

			if (haserrors)
			{
				TeamDevUpdateHelper other = m_Results.Find(elem => elem.Item.Guid.Equals(obj.Guid));
				if (other != null)
					other.UpdateState = TeamDevUpdateHelper.State.Error;
			}
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Disposes the designer's component container along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BringChangesResultsTab));
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TeamDevUpdateHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusImage");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Messages");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Enabled");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hide");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Messages", -1);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			this.grdResults = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
			this.SuspendLayout();
			// 
			// grdResults
			// 
			this.grdResults.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
			resources.ApplyResources(appearance25, "appearance25");
			appearance25.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Appearance = appearance25;
			this.grdResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn28.Header");
			ultraGridColumn28.Header.VisiblePosition = 0;
			ultraGridColumn28.MaxWidth = 21;
			ultraGridColumn28.MinWidth = 21;
			ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn28.Width = 21;
			ultraGridColumn28.ForceApplyResources = "Header";
			ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn32.Header.VisiblePosition = 6;
			ultraGridColumn32.Width = 108;
			ultraGridColumn29.Header.VisiblePosition = 2;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.Width = 35;
			ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn31.Header");
			ultraGridColumn31.Header.VisiblePosition = 1;
			ultraGridColumn31.MaxWidth = 21;
			ultraGridColumn31.MinWidth = 21;
			ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
			ultraGridColumn31.Width = 21;
			ultraGridColumn31.ForceApplyResources = "Header";
			ultraGridColumn25.Header.VisiblePosition = 4;
			ultraGridColumn25.Width = 177;
			ultraGridColumn26.Header.VisiblePosition = 3;
			ultraGridColumn26.Width = 172;
			ultraGridColumn30.Header.VisiblePosition = 5;
			ultraGridColumn30.Width = 141;
			ultraGridColumn33.Header.VisiblePosition = 7;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn33.Width = 83;
			ultraGridColumn33.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn34.Header.VisiblePosition = 8;
			ultraGridColumn34.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn35.Header.VisiblePosition = 9;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn35.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn36.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn36.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn28,
            ultraGridColumn32,
            ultraGridColumn29,
            ultraGridColumn31,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn30,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
			ultraGridBand1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False;
			ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand1.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
			ultraGridBand2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance31.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance31.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance31.FontData, "appearance26.FontData");
			resources.ApplyResources(appearance31, "appearance26");
			appearance31.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.Appearance = appearance31;
			appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance32.FontData, "appearance27.FontData");
			resources.ApplyResources(appearance32, "appearance27");
			appearance32.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance32;
			this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance33.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance33.BackColor2 = System.Drawing.SystemColors.Control;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance33.FontData, "appearance28.FontData");
			resources.ApplyResources(appearance33, "appearance28");
			appearance33.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = appearance33;
			this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
			this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance9.FontData, "appearance29.FontData");
			resources.ApplyResources(appearance9, "appearance29");
			appearance9.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.ActiveCellAppearance = appearance9;
			this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdResults.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance10.FontData, "appearance31.FontData");
			resources.ApplyResources(appearance10, "appearance31");
			appearance10.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance11.FontData, "appearance32.FontData");
			resources.ApplyResources(appearance11, "appearance32");
			appearance11.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.CellAppearance = appearance11;
			this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdResults.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance12.FontData, "appearance33.FontData");
			resources.ApplyResources(appearance12, "appearance33");
			appearance12.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			resources.ApplyResources(appearance14, "appearance34");
			resources.ApplyResources(appearance14.FontData, "appearance34.FontData");
			appearance14.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.HeaderAppearance = appearance14;
			this.grdResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance13.FontData, "appearance35.FontData");
			resources.ApplyResources(appearance13, "appearance35");
			appearance13.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.RowAppearance = appearance13;
			this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance15.FontData, "appearance36.FontData");
			resources.ApplyResources(appearance15, "appearance36");
			appearance15.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
			this.grdResults.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
			this.grdResults.DisplayLayout.ScrollBarLook = scrollBarLook1;
			this.grdResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.grdResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.grdResults.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.grdResults, "grdResults");
			this.grdResults.Name = "grdResults";
			this.grdResults.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GrdResultsDoubleClickRow);
			this.grdResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.GrdResultsInitializeRow);
			this.grdResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdResults_MouseClick);
			// 
			// BringChangesResultsTab
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grdResults);
			this.Name = "BringChangesResultsTab";
			this.Load += new System.EventHandler(this.TeamWorkingNewUpdateTabLoad);
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
