/*
 * Shows the entities locked in the current model in a grid, and adds the force-edited ones when
 * the check box is cleared. AddLockedObjects rebuilds both lists from the team dev client service
 * and rebinds the grid; OnLoad and LockStatusChanged call it, and the check box handler adds or
 * removes the shared force-edited entries. A right click or the Apps key leads to ShowContextMenu,
 * which adjusts the selection before showing "LockMenu". QueryState and Exec handle the
 * open-selected-object command. The grid layout is loaded and saved under the "LockTab" key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Mode = Jalnora.Common.Mode;
using Jalnora.Architecture.Common.Services;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	class TeamWorkingLockTab : TeamWorkingDialogTab
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Rows bound to the grid: every locked entity, plus the force-edited ones while the check
		/// box is clear.
		/// </summary>
		private List<TeamDevLockHelper> m_List;
		/// <summary>
		/// Every force-edited entity, kept apart so the check box can add or remove them by
		/// reference from m_List.
		/// </summary>
		private List<TeamDevLockHelper> m_ForceEditedObjects;
		private Jalnora.FrameworkDE.Controls.GxUltraGrid grdResults;
		private Label Title;
		private LinkLabel linkLabel1;
		private CheckBox ForceEditCheck;
		private Button BtnResync;
		private System.Windows.Forms.BindingSource teamDevLockHelperBindingSource;
		private ToolTip toolTip1;

		public TeamWorkingLockTab(TeamWorkingDialog dialog)
			: base(dialog)
		{
			// Must run first, because toolTip1, BtnResync and grdResults are created here.
			InitializeComponent();
			toolTip1.SetToolTip(this.BtnResync, Messages.ResynchronizeLocks);
			// Wired here rather than in the designer; it opens the context menu from the keyboard.
			this.grdResults.KeyUp += new System.Windows.Forms.KeyEventHandler(GrdResultsKeyUp);
		}

		public override void OnLoad()
		{
			AddLockedObjects();
			Title.Text = Messages.LockedObjectsIn;
			linkLabel1.Text = GetKBUrlLinkLabel();
			// Runs after the grid is filled; if the box was clear, the change raises
			// CheckedChanged, which removes the force-edited rows again.
			ForceEditCheck.Checked = true;
			this.BtnResync.Image = GdiHelper.ToBitmap(Resources.Images.Sync);

			// Restores the layout saved under the same key by SaveConfig.
			grdResults.LoadConfig("LockTab");

			// With a frozen KB version every direct child control is disabled, including the grid
			// and the resync button.
			if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
			{
				foreach (Control control in this.Controls)
				{
					control.Enabled = false;
				}
			}
		}

		internal void AddLockedObjects()
		{
			// Fresh lists are made before the thread check, so a marshalled call builds them again
			// on the UI thread.
			m_List = new List<TeamDevLockHelper>();
			m_ForceEditedObjects = new List<TeamDevLockHelper>();

			// When called off the UI thread, the method re-runs itself through the environment's
			// Invoke and returns, so only that call touches the grid.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new System.Action(AddLockedObjects));
				return;
			}

			foreach (var pair in BLServices.TeamDevClient.GetLockedObjects(UIServices.KB.CurrentModel))
			{
				m_List.Add(AddNode(pair));
			}
			foreach (var pair in BLServices.TeamDevClient.GetForcedObjects(UIServices.KB.CurrentModel))
			{
				TeamDevLockHelper teamDevLock = AddNode(pair);
				m_ForceEditedObjects.Add(teamDevLock);
				// The same helper instance goes into both lists, which is what lets
				// ForceEditCheckCheckedChanged remove it by reference.
				if (!ForceEditCheck.Checked)
				{
					m_List.Add(teamDevLock);
				}
			}

			this.grdResults.DataSource = m_List;
			this.grdResults.DataBind();
		}

		/// <summary>
		/// Turns an entity and its lock time into a grid row; the DateTime becomes ModifiedOn.
		/// </summary>
		private TeamDevLockHelper AddNode(KeyValuePair<Entity, DateTime> pair)
		{
			Entity entityKey = pair.Key;
			KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(entityKey);

			TeamDevLockHelper teamDevLock = new TeamDevLockHelper()
			{
				Name = entityKey.Name,
				Type = descriptor.Description,
				ModifiedOn = pair.Value,
				Description = entityKey.Description
			};

			// KB objects show their current state icon; other entities fall back to the descriptor
			// bitmap.
			KBObject kbObject = entityKey as KBObject;
			if (kbObject != null)
			{
				teamDevLock.DescriptorIcon = GdiHelper.ToBitmap(UIServices.Objects.GetKBObjectState(kbObject).Icon);
			}
			else
			{
				teamDevLock.DescriptorIcon = descriptor.Bitmap;
			}

			// A local change since the last commit supplies the operation; without one it is
			// Mode.None. QueryOpenSelectedObject later rejects rows whose operation is Delete.
			KBObjectHistory changeForKey = BLServices.TeamDevClient.GetLocalChange(UIServices.KB.CurrentModel.LastCommitDate, UIServices.KB.CurrentModel, entityKey.Key);
			KBObjectHistory kbHistory = new KBObjectHistory
										{
											Key = entityKey.Key,
											Version = entityKey.VersionId,
											Operation = changeForKey != null ? changeForKey.Operation : Mode.None,
										};

			teamDevLock.KBObjectHistory = kbHistory;

			return teamDevLock;
		}

		public void LockStatusChanged()
		{
			AddLockedObjects();
		}

		public override void CopySelection(CommandData data)
		{
			if (this.grdResults == null)
				return;

			IList<Entity> entities = new List<Entity>();
			foreach (UltraGridRow row in this.grdResults.Rows)
			{
				if (row.Selected)
				{
					TeamDevLockHelper teamDevLockHelper = row.ListObject as TeamDevLockHelper;
					// Models are fetched from the KB by key; other entities are fetched by key and
					// the version recorded in AddNode.
					if (teamDevLockHelper.Key.Type == EntityType.BuiltInType.Model)
						entities.Add(UIServices.KB.CurrentKB.Models.Get(teamDevLockHelper.KBObjectHistory.Key));
					else
						entities.Add(UIServices.KB.CurrentModel.Objects.GetVersion(teamDevLockHelper.KBObjectHistory.Key, teamDevLockHelper.KBObjectHistory.Version));
				}
			}
			UIServices.Clipboard.SetData(entities);
		}

		private void ForceEditCheckCheckedChanged(object sender, EventArgs e)
		{
			// Checked hides the force-edited rows and cleared shows them; the two branches
			// alternate, so no entry is added twice.
			if (ForceEditCheck.Checked)
			{
				foreach (var m_ForceEditedObject in m_ForceEditedObjects)
				{
					m_List.Remove(m_ForceEditedObject);
				}

			}
			else
			{
				foreach (var m_ForceEditedObject in m_ForceEditedObjects)
				{
					m_List.Add(m_ForceEditedObject);
				}
			}

			// List<T> raises no change notifications, so the grid is rebound to see the edit.
			this.grdResults.DataSource = m_List;
			this.grdResults.DataBind();
		}

		/// <summary>
		/// Runs on the worker thread; no completion handler is attached, so this button does not
		/// rebuild the grid itself.
		/// </summary>
		private static void ResyncDoWork(object sender, DoWorkEventArgs args)
		{
			UIServices.TeamDevClient.ResyncLocks();
		}

		private void BtnResyncClick(object sender, EventArgs e)
		{
			BackgroundWorker worker = new BackgroundWorker();
			worker.WorkerSupportsCancellation = false;
			worker.DoWork += new DoWorkEventHandler(ResyncDoWork);
			worker.RunWorkerAsync();
		}

		private void DoubleClickRowEvent(object sender, DoubleClickRowEventArgs e)
		{
			// Opens the current version by key; any failure, such as a group-by row with no list
			// object, is ignored.
			try
			{
				TeamDevLockHelper teamDevLockHelper = e.Row.ListObject as TeamDevLockHelper;
				var kbObjectHistory = teamDevLockHelper.KBObjectHistory;
				UIServices.DocumentManager.OpenDocument(UIServices.KB.CurrentModel.Objects.Get(kbObjectHistory.Key), OpenDocumentOptions.CurrentVersion);
			}
			catch { }
		}

		private void LinkLabel1LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenDorveLiaPage();
		}

		public override void OnClose()
		{
			// Persists the layout before the base class closes the tab.
			SaveConfig();

			base.OnClose();
		}

		/// <summary>
		/// FormClosed handler for the column chooser: it saves the chosen columns, then unhooks
		/// itself and disposes the chooser. The sender must be a ColumnChooser.
		/// </summary>
		private void SaveConfig(object sender, EventArgs args)
		{
			SaveConfig();
			ColumnChooser columnChooser = (ColumnChooser)sender;
			columnChooser.FormClosed -= new FormClosedEventHandler(SaveConfig);
			columnChooser.Dispose();
		}

		private void SaveConfig()
		{
			grdResults.SaveConfig("LockTab");
		}

		private void grdResults_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Infragistics.Win.UIElement uiElementClicked = this.grdResults.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				Infragistics.Win.UIElement uiEle = uiElementClicked;
				// A right click on a column header opens the column chooser; anywhere else shows
				// the row menu, and a null row is handled by ShowContextMenu.
				if (uiElementClicked != null && uiEle.SelectableItem is Infragistics.Win.UltraWinGrid.ColumnHeader)
				{
					ColumnChooser chooser = new ColumnChooser(this.grdResults);
					chooser.FormClosed += new FormClosedEventHandler(SaveConfig);
					chooser.Show();
				}
				else
				{
					this.grdResults.Select();
					var uiPos = this.grdResults.GetRowFromPosition(e.Location);
					ShowContextMenu(uiPos, e.Location);
				}
			}
		}

		private void ShowContextMenu(UltraGridRow positionRow, Point menuLocation)
		{
			this.grdResults.Select();

			// Group-by rows, KB property rows and empty space get no menu.
			if (positionRow == null || positionRow.IsGroupByRow || TeamWorkingDialogHelper.IsKBPropertyHelper(positionRow))
				return;

			if (!positionRow.Selected)
			{
				// multi selection (color verification is done inside)
				if (Control.ModifierKeys == Keys.Shift)
				{
					UltraGridRow activeRow = this.grdResults.ActiveRow;
					if (activeRow != null)
					{
						int min = Math.Min(positionRow.Index, activeRow.Index);
						int max = Math.Max(positionRow.Index, activeRow.Index);
						// The upper bound is exclusive, because the clicked row is selected below.
						// With the active row at 2 and a click on 5, rows 2 to 4 are selected here
						// and row 5 at the end.
						for (int index = min; index < max; index++)
						{
							this.grdResults.Rows[index].Selected = true;
						}
					}
				}
				// control click on a non selected row (no multi colors)
				else if (Control.ModifierKeys == Keys.Control && this.grdResults.Selected.Rows.Count == 0)
				{
					// A Ctrl-click with nothing selected also keeps the active row, so both rows
					// end up selected.
					UltraGridRow activeRow = this.grdResults.ActiveRow;
					if (activeRow != null)
						activeRow.Selected = true;
				}
				// control click on a non selected row but there were other rows or a simple click
				else if (Control.ModifierKeys != Keys.Control && this.grdResults.Selected.Rows.Count > 0)
				{
					// Selected rows are copied out first, because clearing Selected changes the
					// collection being enumerated.
					IList<UltraGridRow> rowsToClean = new List<UltraGridRow>(this.grdResults.Selected.Rows.Count);
					foreach (UltraGridRow selectedRow in this.grdResults.Selected.Rows)
					{
						rowsToClean.Add(selectedRow);
					}

					foreach (UltraGridRow rowCleaning in rowsToClean)
					{
						rowCleaning.Selected = false;
					}
				}
			}

			positionRow.Selected = true;
			positionRow.Activate();
			// The selected rows are passed as the command context that QueryOpenSelectedObject
			// reads.
			UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "LockMenu", this.grdResults.PointToScreen(menuLocation), this.grdResults.Selected.Rows);
		}

		private void GrdResultsKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Apps)
			{
				Infragistics.Win.UIElement uiEle = this.grdResults.ActiveRow?.GetUIElement();
				if (uiEle != null)
				{
					// The menu opens a quarter across and halfway down the active row. A row at
					// (0,40) sized 400x20 gives (100,50).
					Point position = new Point(uiEle.Rect.Location.X + uiEle.Rect.Width / 4, uiEle.Rect.Location.Y + uiEle.Rect.Height / 2);
					ShowContextMenu(this.grdResults.ActiveRow, position);
				}
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// Every command starts deactivated; true means this tab answered the query.
			status.State = CommandState.Deactivated;
			if (cmdKey == CommandKeys.Core.OpenSelectedObject)
			{
				this.QueryOpenSelectedObject(commandData, ref status);
				return true;
			}

			return false;
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// The finally block restores the cursor even if opening throws.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				if (cmdKey == CommandKeys.Core.OpenSelectedObject)
				{
					this.OpenSelectedObject(commandData);
					return true;
				}

				return false;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public void QueryOpenSelectedObject(CommandData commandData, ref CommandStatus status)
		{
			SelectedRowsCollection selectedRowsCollection = commandData.Context as SelectedRowsCollection;
			if (selectedRowsCollection == null || selectedRowsCollection.Count == 0)
				return;

			// Group-by rows, property rows, rows with no helper or no key, and rows marked Delete
			// are left out; one remaining row is enough to enable the command.
			IEnumerable<UltraGridRow> openeableRows = selectedRowsCollection
																	.Cast<UltraGridRow>()
																	.Where(row => !row.IsGroupByRow && !TeamWorkingDialogHelper.IsPropertyHelper(row))
																	.Select(row => new { row = row, item = row.ListObject as TeamDevEntityHelper })
																	.Where(c => c.item != null && !(c.item.KBObjectHistory.Operation == Common.Mode.Delete))
																	.Where(c => c.item.Key != null)
																	.Select(c => c.row);

			if (openeableRows.Count() == 0)
				return;
			status.State = CommandState.Enabled;
			// Hands the whole selection back as context; OpenSelectedObject filters it again
			// itself.
			commandData.Context = selectedRowsCollection;
		}

		public void OpenSelectedObject(CommandData commandData)
		{
			SelectedRowsCollection selectedRowsCollection = commandData.Context as SelectedRowsCollection;
			if (selectedRowsCollection == null || selectedRowsCollection.Count == 0)
				return;

			foreach (UltraGridRow item in selectedRowsCollection)
			{
				TeamDevEntityHelper helper = item.ListObject as TeamDevEntityHelper;
				if (helper.Key != null)
				{
					KBObject kbObject;

					if (helper.KBObjectHistory != null)
					{
						// For deleted entities the last synched version is opened, because the
						// current model no longer holds them; when no object is found, the row is
						// skipped.
						if (helper.KBObjectHistory.Operation == Common.Mode.Delete)
							kbObject = UIServices.KB.CurrentModel.EntityGetLastSynchedVersion(helper.Key) as KBObject;
						else
							kbObject = KBObject.Get(UIServices.KB.CurrentModel, helper.Key);
					}
					else
						kbObject = KBObject.Get(UIServices.KB.CurrentModel, helper.Key);

					if (kbObject != null)
						UIServices.Objects.Open(kbObject, OpenDocumentOptions.CurrentVersion);
				}
			}
		}

		#region Designer
		/// <summary>
		/// The binding source is typed to TeamDevLockHelper to give the column schema, and
		/// AddLockedObjects later replaces the DataSource with m_List. ModifiedOn sorts ascending
		/// and groups by date, while the hidden columns are left out of the column chooser.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamWorkingLockTab));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TeamDevLockHelper", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Include");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModifiedOn", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ObjectGuid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KBObjectHistory");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DescriptorIcon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(855);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(850);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(862);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(577);
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			this.grdResults = new Jalnora.FrameworkDE.Controls.GxUltraGrid();
			this.teamDevLockHelperBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.Title = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.ForceEditCheck = new System.Windows.Forms.CheckBox();
			this.BtnResync = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.teamDevLockHelperBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// grdResults
			// 
			resources.ApplyResources(this.grdResults, "grdResults");
			this.grdResults.DataSource = this.teamDevLockHelperBindingSource;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.BorderColor = System.Drawing.Color.Gainsboro;
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			resources.ApplyResources(appearance2, "appearance2");
			appearance2.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Appearance = appearance2;
			this.grdResults.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn29.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn29.Header.VisiblePosition = 0;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.Width = 24;
			ultraGridColumn26.GroupByMode = Infragistics.Win.UltraWinGrid.GroupByMode.OutlookDate;
			ultraGridColumn26.Header.VisiblePosition = 8;
			ultraGridColumn26.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
			ultraGridColumn26.Width = 130;
			ultraGridColumn27.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn27.Header.VisiblePosition = 3;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn27.Width = 186;
			ultraGridColumn28.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn28.Header.VisiblePosition = 4;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.Width = 39;
			ultraGridColumn24.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
			ultraGridColumn24.Header.VisiblePosition = 2;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.Width = 86;
			ultraGridColumn25.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn25.Header.Fixed = true;
			ultraGridColumn25.Header.VisiblePosition = 1;
			ultraGridColumn25.MaxWidth = 21;
			ultraGridColumn25.MinWidth = 21;
			ultraGridColumn25.Width = 21;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn3.Header.VisiblePosition = 6;
			ultraGridColumn3.Width = 258;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridColumn1.Header.VisiblePosition = 5;
			ultraGridColumn1.Width = 208;
			ultraGridColumn2.Header.VisiblePosition = 7;
			ultraGridColumn2.Width = 238;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn3,
            ultraGridColumn1,
            ultraGridColumn2});
			ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			ultraGridBand2.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			ultraGridBand2.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance1.BackColor = System.Drawing.SystemColors.Highlight;
			appearance1.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			ultraGridBand2.Override.SelectedRowAppearance = appearance1;
			ultraGridBand2.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			this.grdResults.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdResults.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.grdResults.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
			this.grdResults.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			this.grdResults.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
			this.grdResults.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.grdResults.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			resources.ApplyResources(appearance5, "appearance5");
			appearance5.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.Appearance = appearance5;
			appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
			this.grdResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance7.BackColor2 = System.Drawing.SystemColors.Control;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
			resources.ApplyResources(appearance7, "appearance7");
			appearance7.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
			this.grdResults.DisplayLayout.MaxColScrollRegions = 1;
			this.grdResults.DisplayLayout.MaxRowScrollRegions = 1;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
			resources.ApplyResources(appearance8, "appearance8");
			appearance8.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.ActiveCellAppearance = appearance8;
			this.grdResults.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdResults.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdResults.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
			this.grdResults.DisplayLayout.Override.AllowGroupMoving = Infragistics.Win.UltraWinGrid.AllowGroupMoving.NotAllowed;
			this.grdResults.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
			this.grdResults.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdResults.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			this.grdResults.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
			resources.ApplyResources(appearance10, "appearance10");
			appearance10.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.CardAreaAppearance = appearance10;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
			resources.ApplyResources(appearance11, "appearance11");
			appearance11.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.CellAppearance = appearance11;
			this.grdResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdResults.DisplayLayout.Override.CellPadding = 0;
			appearance12.BackColor = System.Drawing.SystemColors.Control;
			appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance12.BorderColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
			resources.ApplyResources(appearance12, "appearance12");
			appearance12.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.GroupByRowAppearance = appearance12;
			this.grdResults.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.BorderColor = System.Drawing.Color.Silver;
			resources.ApplyResources(appearance27.FontData, "appearance27.FontData");
			resources.ApplyResources(appearance27, "appearance27");
			appearance27.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.RowAppearance = appearance27;
			this.grdResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance28.BackColor = System.Drawing.SystemColors.Highlight;
			appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
			resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
			resources.ApplyResources(appearance28, "appearance28");
			appearance28.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.SelectedRowAppearance = appearance28;
			this.grdResults.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance29.BackColor = System.Drawing.SystemColors.ControlLight;
			resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
			resources.ApplyResources(appearance29, "appearance29");
			appearance29.ForceApplyResources = "FontData|";
			this.grdResults.DisplayLayout.Override.TemplateAddRowAppearance = appearance29;
			this.grdResults.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdResults.Name = "grdResults";
			this.grdResults.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DoubleClickRowEvent);
			this.grdResults.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdResults_MouseClick);
			// 
			// teamDevLockHelperBindingSource
			// 
			this.teamDevLockHelperBindingSource.DataSource = typeof(Jalnora.Packages.TeamDevClient.UI.Helpers.TeamDevLockHelper);
			// 
			// Title
			// 
			this.Title.BackColor = System.Drawing.Color.Transparent;
			this.Title.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.Title, "Title");
			this.Title.Name = "Title";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
			// 
			// ForceEditCheck
			// 
			resources.ApplyResources(this.ForceEditCheck, "ForceEditCheck");
			this.ForceEditCheck.Name = "ForceEditCheck";
			this.ForceEditCheck.UseVisualStyleBackColor = true;
			this.ForceEditCheck.CheckedChanged += new System.EventHandler(this.ForceEditCheckCheckedChanged);
			// 
			// BtnResync
			// 
			resources.ApplyResources(this.BtnResync, "BtnResync");
			this.BtnResync.Name = "BtnResync";
			this.BtnResync.Tag = "Resynchronize Locks With Server";
			this.BtnResync.UseVisualStyleBackColor = true;
			this.BtnResync.Click += new System.EventHandler(this.BtnResyncClick);
			// 
			// TeamWorkingLockTab
			// 
			this.Controls.Add(this.BtnResync);
			this.Controls.Add(this.ForceEditCheck);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.grdResults);
			this.Controls.Add(this.Title);
			this.Name = "TeamWorkingLockTab";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.grdResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.teamDevLockHelperBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
