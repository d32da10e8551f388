/*
 * Lets the user pick a target branch version and a source version, optionally analyze what changed
 * in the source since a chosen date, and merge the chosen changes into the target on a background
 * worker. MergeVersionsTo fills the target combo and selects the target. That selection loads the
 * source combo and picks a default source, and the source selection shows the reference version in
 * the suffix label. Analyze runs a worker that fills m_Items, the grid's data source, and Merge
 * runs a second worker with the included items. IsBusy is set on each button click and cleared
 * only in the worker completion handlers; it blocks MergeVersionsTo and target reloads meanwhile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Common.Helpers.Threading;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Comparer.UI.Managers;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Core.UI.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.EventBroker;
using Keys = System.Windows.Forms.Keys;
using Messages = Jalnora.Packages.Comparer.UI.Resources.Messages;

namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
	[Guid("056f4503-cefa-4a7a-90f5-ba203dd802d0")]
	public sealed partial class MergeVersionsToolWindow : AbstractToolWindow
	{
		/// <summary>
		/// Snapshot of the combo and date selections taken on the UI thread, so the worker reads
		/// the versions and date from here instead of from the controls.
		/// </summary>
		class WorkerArguments
		{
			public KBVersion Target { get; private set; }
			public KBVersion Source { get; private set; }
			public KBVersion Reference { get; private set; }
			public DateTime SinceDate { get; private set; }

			public WorkerArguments(KBVersion target, KBVersion source, KBVersion reference, DateTime sinceDate)
			{
				Target = target;
				Source = source;
				Reference = reference;
				SinceDate = sinceDate;
			}
		}

		/// <summary>
		/// MergeItems is null when no analysis was run; BtnMergeClick then passes null rather than
		/// an empty list.
		/// </summary>
		class MergeArguments : WorkerArguments
		{
			public bool CreateBackup { get; private set; }
			public IEnumerable<KeyValuePair<EntityKey, NodeType>> MergeItems { get; private set; }

			public MergeArguments(KBVersion target, KBVersion source, KBVersion reference, bool createBackup,
				IEnumerable<KeyValuePair<EntityKey, NodeType>> mergeItems, DateTime sinceDate)
				: base(target, source, reference, sinceDate)
			{
				CreateBackup = createBackup;
				MergeItems = mergeItems;
			}
		}

		/// <summary>
		/// One grid row; its public properties become grid columns, and the Browsable(false) ones
		/// (NType, Key) stay hidden.
		/// </summary>
		internal class MergeItem
		{
			public MergeItem(KBModel refModel, KBModel srcModel, EntityKey key, NodeType nType)
			{
				// Added objects exist only in the source model, so their name is looked up there;
				// Removed and Changed objects are named from the reference model.
				Name = ((nType == NodeType.Added ? srcModel : refModel).Objects.GetName(key).QualifiedName).ToString();
				Key = key;
				NType = nType;
				// Every analyzed item starts included, matching the header checkbox that is set to
				// checked after analysis.
				Include = true;
			}

			[Browsable(false)]
			public NodeType NType { get; private set; }

			[Browsable(false)]
			public EntityKey Key { get; private set; }
			public bool Include { get; set; }

			/// <summary>
			/// Image and Type are computed on each read from the descriptor of the key's object
			/// type.
			/// </summary>
			public Bitmap Image { get { return GetBitmap(Key.Type); } }
			public string Name { get; private set; }
			public string Type { get { return KBObjectDescriptor.Get(Key.Type).Name; } }

			/// <summary>
			/// Any NodeType other than the three handled shows NoChanges, though analysis already
			/// skips NoChanges entries.
			/// </summary>
			public string Action
			{
				get
				{
					switch (NType)
					{
						case NodeType.Added:
							return Messages.Added;

						case NodeType.Removed:
							return Messages.Removed;

						case NodeType.Changed:
							return Messages.Changed;

						default:
							return Messages.NoChanges;
					}
				}
			}
		}

		public static readonly Guid Guid = typeof(MergeVersionsToolWindow).GUID;
		/// <summary>
		/// Output section name used by the merge click and the merge worker; the same string is
		/// passed for all three name arguments of StartSection and EndSection.
		/// </summary>
		private const string c_Section = "Merge Versions";

		private readonly BackgroundWorker m_AnalyzeWorker;
		private readonly BackgroundWorker m_MergeWorker;
		/// <summary>
		/// The grid is bound to this plain list, which raises no change notifications, so every
		/// change must be followed by UpdateMergeItemsDatabind to reach the grid.
		/// </summary>
		private readonly List<MergeItem> m_Items;

		public MergeVersionsToolWindow()
		{
			InitializeComponent();

			m_AnalyzeWorker = new BackgroundWorker();
			m_AnalyzeWorker.DoWork += AnalyzeWorkerDoWork;
			m_AnalyzeWorker.RunWorkerCompleted += AnalyzeWorkerRunCompleted;
			// Without cancellation support a started run always goes to completion, and only the
			// completion handler re-enables the controls.
			m_AnalyzeWorker.WorkerSupportsCancellation = false;

			m_MergeWorker = new BackgroundWorker();
			m_MergeWorker.DoWork += MergeWorkerDoWork;
			m_MergeWorker.RunWorkerCompleted += MergeWorkerRunCompleted;
			m_MergeWorker.WorkerSupportsCancellation = false;

			m_Items = new List<MergeItem>();
			gridSrcChangeSet.DataSource = m_Items;
			gridSrcChangeSet.SetDefaultStyle();
			gridSrcChangeSet.DisableSortInColumns("Include", "Image");

			// Editing an Include checkbox refreshes the selected-count label and the Merge button
			// state.
			gridSrcChangeSet.AfterCellUpdate += GridSrcChangeSetOnAfterCellUpdate;

			dateSince.FormatString = DateHelper.DateToStringPattern();
			// Defaults the since date to one month ago; older source objects are skipped during
			// analysis and the date is passed on to the merge.
			dateSince.DateTime = DateTime.Now.AddMonths(-1);
		}

		private void GridSrcChangeSetOnAfterCellUpdate(object sender, CellEventArgs cellEventArgs)
		{
			UpdateMergeCount();
		}

		/// <summary>
		/// Counts all items and included items in one pass. With 5 items and 2 included the label
		/// shows the 2-of-5 message and Merge is enabled. With no items the label is empty and
		/// Merge stays enabled (0 == 0), which permits a merge without analysis. With items but
		/// none included, Merge is disabled.
		/// </summary>
		private void UpdateMergeCount()
		{
			var qty = m_Items.Aggregate(new { Count = 0, Selected = 0 },
					(partial, helper) => new { Count = partial.Count + 1, Selected = partial.Selected + (helper.Include ? 1 : 0) });

			lblSelected.Text = qty.Count == 0 ? "" : Messages.FormatSelectedItemsCount(qty.Selected, qty.Count);

			btnMerge.Enabled = qty.Selected == qty.Count || qty.Selected > 0;
		}

		public override Guid Id
		{
			get { return Guid; }
		}

		public override Icon Icon
		{
			get { return global::Jalnora.Elderen.UI.Resources.Images.ActionMerge; }
		}

		public override string ToolName
		{
			get { return Messages.ToolwindowMergeVersionsTitle; }
		}

		public override void OnClose()
		{
			base.OnClose();

			cmbTarget.Items.Clear();
			cmbSource.Items.Clear();
			ClearMergeItems();
		}

		public override bool RemoveOnClose
		{
			get { return true; }
		}

		/// <summary>
		/// Resetting closes the whole tool window rather than just clearing its state.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		/// <summary>
		/// Entry point from outside. It rejects calls while a run is in progress. The target combo
		/// is reloaded before Target is set, because the setter only selects a value already in the
		/// list. A target that is not a visible branch leaves the selection unchanged.
		/// </summary>
		public void MergeVersionsTo(KBVersion target)
		{
			if (IsBusy)
				throw new InvalidOperationException();

			if (target == null)
				throw new ArgumentNullException("target");

			lblMergeSuffix.Text = "";
			LoadFactibleTargetVersions();
			Target = target;
			ClearMergeItems();

			EnableMergeControls(true);
		}

		private bool IsBusy { get; set; }

		#region ItemLoad

		/// <summary>
		/// Only visible branch versions are offered as merge targets.
		/// </summary>
		private void LoadFactibleTargetVersions()
		{
			cmbTarget.Items.Clear();

			foreach (KBVersion v in KBVersion.GetAll(UIServices.KB.CurrentKB, true))
			{
				if (!v.IsBranch || !v.Visible) continue;
				cmbTarget.Items.Add(v, v.Name);
			}

			FindWidthForDropDown(cmbTarget);
		}

		/// <summary>
		/// Offers the target's grandparent (when the target is not trunk) plus every visible branch
		/// under each visible technology-based version nested in the target. defaultSelect ends as
		/// the last one added, so a nested branch wins over the grandparent when both exist.
		/// </summary>
		private void LoadFactibleSourceVersions()
		{
			cmbSource.Items.Clear();
			KBVersion defaultSelect = null;
			KBVersion target = Target;

			if (!target.IsTrunk)
			{
				cmbSource.Items.Add(target.Parent.Parent, target.Parent.Parent.Name);
				defaultSelect = target.Parent.Parent;
			}

			var technologies = new List<KBVersion>(target.NestedVersions);
			foreach (KBVersion f in technologies)
			{
				if (!f.Visible || f.ModelVersion.Type != ModelType.TechnologyBasedVersion) continue;
				foreach (KBVersion v in f.NestedVersions)
				{
					if (!v.Visible || !v.IsBranch) continue;
					cmbSource.Items.Add(v, v.Name);
					defaultSelect = v;
				}
			}

			if (defaultSelect != null)
				Source = defaultSelect;

			FindWidthForDropDown(cmbSource);
		}

		private KBVersion Target
		{
			get { return (cmbTarget.SelectedItem == null) ? null : (cmbTarget.SelectedItem.DataValue as KBVersion); }
			set { SetSelectedValue(cmbTarget, value); }
		}

		private KBVersion Source
		{
			get { return (cmbSource.SelectedItem == null) ? null : (cmbSource.SelectedItem.DataValue as KBVersion); }
			set { SetSelectedValue(cmbSource, value); }
		}

		/// <summary>
		/// Compares DataValue with Equals; if no item matches, the current selection is left as it
		/// is.
		/// </summary>
		private static void SetSelectedValue(UltraComboEditor combo, KBVersion value)
		{
			foreach (var version in combo.Items)
			{
				if (!Equals(version.DataValue, value)) continue;
				combo.SelectedItem = version;
				return;
			}
		}

		/// <summary>
		/// If the source is the target's grandparent, the reference is the target's parent;
		/// otherwise it is the source's parent. For example, target T under P under G with source G
		/// gives reference P, while source branch B under technology version F gives reference F.
		/// </summary>
		private KBVersion Reference
		{
			get
			{
				KBVersion target = Target;
				KBVersion source = Source;
				if (target == null || source == null)
					return null;

				if (!target.IsTrunk && target.Parent.Parent == source)
					return target.Parent;

				return source.Parent;
			}
		}

		#endregion ItemLoad

		#region MergeWork

		/// <summary>
		/// Runs on the worker thread and is static, so it touches no controls; it copies the
		/// default UI culture so localized output matches the UI. The result is always set because
		/// every exception is caught here.
		/// </summary>
		private static void MergeWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			if (SmartThreadPool.DefaultUICulture != null)
				Thread.CurrentThread.CurrentUICulture = SmartThreadPool.DefaultUICulture;

			try
			{
				var args = (MergeArguments)e.Argument;

				CommonServices.Output.SelectOutput(c_Section);

				var options = new MergeVersionOptions
				{
					Observer = new VersionsMergeObserver(),
					CreateBackup = args.CreateBackup,
					SinceDate = args.SinceDate,
					ReferenceToSourceItems = args.MergeItems
				};
				// ReferenceToSourceItems is null when no analysis was run, otherwise it holds only
				// the included keys with their change kind.
				BLServices.Merge.MergeVersions(args.Reference, args.Target, args.Source, options);

				e.Result = true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex.Message);
				e.Result = false;
			}
		}

		/// <summary>
		/// Closes the output section with the worker's success flag and clears the analyzed items,
		/// so a new analysis is needed before another selective merge.
		/// </summary>
		private void MergeWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ClearMergeItems();
			EnableMergeControls(true);
			CommonServices.Output.EndSection(c_Section, c_Section, c_Section, (bool)e.Result);
			CommonServices.Output.UnselectOutput(c_Section);
			Cursor.Current = Cursors.Default;

			IsBusy = false;
		}

		#endregion MergeWork

		#region AnalyzeWork

		/// <summary>
		/// Compares the reference and source models key by key and keeps only real changes. On
		/// success e.Result is left unset; the completion handler does not read it.
		/// </summary>
		private void AnalyzeWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			if (SmartThreadPool.DefaultUICulture != null)
				Thread.CurrentThread.CurrentUICulture = SmartThreadPool.DefaultUICulture;

			try
			{
				var args = (WorkerArguments)e.Argument;
				m_Items.Clear();

				foreach (var item in KB.GetKeysStatusBetweenModels(args.Reference.ModelVersion, args.Source.ModelVersion, KeyStatus.All))
				{
					if (item.Value == NodeType.NoChanges)
						continue;

					var current = KBObject.Get(args.Source.ModelVersion, item.Key);
					// SinceDate was converted to universal time before the worker started. Objects
					// that no longer exist in the source (current null) are never skipped by this
					// date filter.
					if (current != null && current.Timestamp < args.SinceDate)
						continue;

					if (item.Value == NodeType.Changed)
					{
						var reference = KBObject.Get(args.Reference.ModelVersion, item.Key);
						// Changed entries whose content is equal in both models are dropped, so
						// only real content differences are listed.
						if (BLServices.Comparer.AreEqualInContent(reference, current))
							continue;
					}

					m_Items.Add(new MergeItem(args.Reference.ModelVersion, args.Source.ModelVersion, item.Key, item.Value));
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				e.Result = false;
			}
		}

		private void AnalyzeWorkerRunCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			UpdateMergeItemsDatabind();
			// Rebinding does not restore the header checkbox, so it is set to checked to match the
			// items, which all start included.
			gridSrcChangeSet.DisplayLayout.Bands[0].Columns["Include"].SetHeaderCheckedState(gridSrcChangeSet.Rows, true);
			EnableMergeControls(true);
			Cursor.Current = Cursors.Default;

			IsBusy = false;
		}

		#endregion AnalyzeWork

		/// <summary>
		/// Only acts when the target model is the current model. For each opened current-version
		/// object of that model, a dirty one prompts Yes/No/Cancel: Cancel or a failed save aborts,
		/// and No closes without saving. Any failed close also returns false.
		/// </summary>
		private static bool CloseOpenedDocuments(KBVersion target)
		{
			if (UIServices.KB.CurrentModel != target.ModelVersion)
				return true;

			var opened = UIServices.DocumentManager.OpenedDocuments().ToList();
			foreach (KBObject item in opened)
			{
				if (item.Model != target.ModelVersion || !item.IsCurrentVersion)
					continue;

				if (item.Dirty)
				{
					switch (StandardMessageBox.YesNoCancel(Core.UI.Resources.Messages.FormatConfirmSaveBeforeOverwriteCurrentRevision(item.GetFullName())))
					{
						case DialogResult.Cancel:
							return false;
						case DialogResult.Yes:
							if (!UIServices.DocumentManager.Save(false, item))
								return false;
							break;
					}
				}

				if (!UIServices.DocumentManager.CloseDocument(item, true))
					return false;
			}
			return true;
		}

		/// <summary>
		/// The event may arrive on another thread, so the handler re-posts itself to the UI thread
		/// before touching the combo.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCreateKBVersion")]
		public void OnAfterCreateKBVersion(object sender, KBVersionEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => OnAfterCreateKBVersion(sender, args)));
				return;
			}
			AddVerstionToTargetCombo(args.KBVersion);
		}

		/// <summary>
		/// A new visible branch is added and selected as target, which in turn reloads the source
		/// combo through the selection-changed handler.
		/// </summary>
		private void AddVerstionToTargetCombo(KBVersion version)
		{
			if (!version.IsBranch || !version.Visible)
				return;

			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => AddVerstionToTargetCombo(version)));
				return;
			}

			cmbTarget.Items.Add(version, version.Name);
			Target = version;
			FindWidthForDropDown(cmbTarget);
		}

		#region GUI stuffs

		/// <summary>
		/// Shows the busy image while disabled and makes the combos and date read-only instead of
		/// disabling them.
		/// </summary>
		private void EnableMergeControls(bool enable)
		{
			cursorImage.Visible = !enable;

			UpdateMergeEnabled(enable);
			cmbTarget.ReadOnly = !enable;
			cmbSource.ReadOnly = !enable;
			dateSince.ReadOnly = !enable;
		}

		private bool CanEnableMerge()
		{
			if (Target != null && Source != null)
			{
				// With no analyzed items a whole merge is allowed; with items, at least one must
				// be included.
				return m_Items.Any() ? m_Items.Any(mi => mi.Include) : true;
			}
			return false;
		}

		private void CmbTargetSelectionChanged(object sender, EventArgs e)
		{
			// Ignored while busy so a target change made during a run does not reload sources or
			// clear the items.
			if (IsBusy)
				return;

			LoadFactibleSourceVersions();
			ClearMergeItems();

			UpdateMergeEnabled(true);
		}

		private void CmbSourceSelectionChanged(object sender, EventArgs e)
		{
			KBVersion reference = Reference;

			lblMergeSuffix.Text = reference != null
				? Messages.FormatMergeUsingReference(reference.Name)
				: "";

			ClearMergeItems();

			UpdateMergeEnabled(true);
		}

		private void UpdateMergeEnabled(bool enable)
		{
			btnMerge.Enabled = CanEnableMerge();
			btnAnalyze.Enabled = enable;

			// Include checkboxes become read-only while a run is in progress.
			gridSrcChangeSet.DisplayLayout.Bands[0].Columns["Include"].CellActivation = enable ? Activation.AllowEdit : Activation.NoEdit;
		}

		private void ClearMergeItems()
		{
			// Skips the grid rebind when there is nothing to clear.
			if (!m_Items.Any())
				return;

			m_Items.Clear();
			UpdateMergeItemsDatabind();
		}

		private void BtnMergeClick(object sender, EventArgs e)
		{
			IsBusy = true;
			Cursor.Current = Cursors.WaitCursor;

			EnableMergeControls(false);

			// The output section is opened before documents are closed, so a failure to close them
			// is reported in the same section.
			CommonServices.Output.Clear(c_Section);
			CommonServices.Output.Show(c_Section);
			CommonServices.Output.StartSection(c_Section, c_Section, c_Section);
			CommonServices.Output.SelectOutput(c_Section);

			if (CloseOpenedDocuments(Target))
			{
				// No analysis yields null (merge everything); otherwise only the included items
				// are sent.
				var mergeItems = !m_Items.Any()
					? null
					: m_Items.Where(mergeItem => mergeItem.Include)
					.Select(mergeItem => new KeyValuePair<EntityKey, NodeType>(mergeItem.Key, mergeItem.NType))
					.ToList();

				var arg = new MergeArguments(Target, Source, Reference, chkCreateBackup.Checked, mergeItems, dateSince.DateTime.ToUniversalTime());
				
				m_MergeWorker.RunWorkerAsync(arg);
				return;
			}
			CommonServices.Output.AddErrorLine(Messages.CouldNotCloseDocuments);
			CommonServices.Output.EndSection(c_Section, c_Section, c_Section, false);
			CommonServices.Output.UnselectOutput(c_Section);
			Cursor.Current = Cursors.Default;
			IsBusy = false;
			EnableMergeControls(true);
		}


		/// <summary>
		/// Uses the widest item text in pixels, or 91 if it is larger or there are no items, plus
		/// 30. For example, a widest text of 250 gives a 280-wide list and a combo capped at 200;
		/// an empty combo gets 121 for both.
		/// </summary>
		private static void FindWidthForDropDown(UltraComboEditor combo)
		{
			int ddltwidth = 91;

			using (var g = combo.CreateGraphics())
			{
				ddltwidth = combo.Items.Cast<object>()
					.Select(t => combo.GetItemText(t))
					.Select(valueToMeasure => (int)g.MeasureString(valueToMeasure, combo.Font).Width)
					.Concat(Enumerable.Repeat(ddltwidth, 1)).Max();
			}

			ddltwidth += 30;
			combo.ValueList.DropDownListWidth = ddltwidth;
			combo.Width = Math.Min(ddltwidth, 200);
		}

		private void GridSrcChangeSetInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band0 = gridSrcChangeSet.DisplayLayout.Bands[0];

			band0.Columns["Name"].Header.Caption = global::Jalnora.Core.UI.Resources.Messages.Name;
			band0.Columns["Type"].Header.Caption = global::Jalnora.Core.UI.Resources.Messages.Type;
			band0.Columns["Action"].Header.Caption = global::Jalnora.Elderen.UI.Resources.Messages.Action;
			band0.SortedColumns.Clear();
			band0.SortedColumns.Add("Name", false);

			#region Check
			UltraGridColumn includeCol = band0.Columns["Include"];
			includeCol.Header.Caption = string.Empty;
			includeCol.Header.CheckBoxAlignment = HeaderCheckBoxAlignment.Center;
			// Band synchronization makes the header checkbox check or uncheck every row in the
			// band.
			includeCol.Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.Band;
			includeCol.Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
			includeCol.Header.Fixed = true;
			includeCol.Header.VisiblePosition = 0;
			includeCol.SortIndicator = SortIndicator.None;
			includeCol.MaxWidth = 25;
			includeCol.MinWidth = 25;
			includeCol.Width = 25;
			includeCol.LockedWidth = true;
			includeCol.ForceApplyResources = "Header";
			includeCol.SetHeaderCheckedState(gridSrcChangeSet.Rows, true);
			#endregion Check

			#region Image
			UltraGridColumn imageCol = band0.Columns["Image"];
			imageCol.Header.Caption = string.Empty;
			imageCol.Header.Fixed = true;
			imageCol.AllowGroupBy = DefaultableBoolean.False;
			imageCol.SortIndicator = SortIndicator.None;
			imageCol.CellActivation = Activation.NoEdit;
			imageCol.CellClickAction = CellClickAction.RowSelect;
			imageCol.MinWidth = 0;
			imageCol.MaxWidth = 21;
			imageCol.MinWidth = 21;
			imageCol.Width = 21;
			imageCol.LockedWidth = true;
			imageCol.ForceApplyResources = "|Header";
			imageCol.Header.VisiblePosition = 1;
			#endregion Image

			// Unsubscribes itself so the column setup runs only on the first layout
			// initialization.
			gridSrcChangeSet.InitializeLayout -= GridSrcChangeSetInitializeLayout;
		}

		/// <summary>
		/// Ctrl-click toggles the row's selection without touching its checkbox. A plain click
		/// selects just that row, and a click on Include flips its value, which fires
		/// AfterCellUpdate.
		/// </summary>
		private void GridSrcChangeSetClickCell(object sender, ClickCellEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) == Keys.Control)
			{
				e.Cell.Row.Selected = !e.Cell.Row.Selected;
				return;
			}

			SetSelectedRow(e.Cell.Row);

			if (e.Cell.Column.Key == "Include")
			{
				bool checkValue = !(bool)e.Cell.Value;
				e.Cell.Value = checkValue;
			}
		}

		/// <summary>
		/// Space flips Include on every selected row. Up and Down move the single selection to the
		/// new active row.
		/// </summary>
		private void GridSrcChangeSetKeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Space:
					foreach (UltraGridRow row in gridSrcChangeSet.Selected.Rows)
					{
						var checkValue = ((bool)row.Cells["Include"].Value);
						row.Cells["Include"].Value = !checkValue;
					}
					break;
				case Keys.Up:
				case Keys.Down:
					SetSelectedRow(gridSrcChangeSet.ActiveRow);
					break;
			}
		}

		private void SetSelectedRow(UltraGridRow row)
		{
			// If the row is already the only selected row, the current selection is kept and not
			// rebuilt.
			if (row.Selected && gridSrcChangeSet.Selected.Rows.Count == 1)
				return;

			gridSrcChangeSet.Selected.Rows.Clear();

			// The check is on the active row, not on the argument; when a group-by row is active,
			// the selection stays empty.
			if (!(gridSrcChangeSet.ActiveRow is UltraGridGroupByRow))
				gridSrcChangeSet.Selected.Rows.Add(row);
		}

		private void UpdateMergeItemsDatabind()
		{
			// Rebinds the grid to the current contents of m_Items, then recounts the included
			// items.
			gridSrcChangeSet.DataBind();
			gridSrcChangeSet.Update();
			UpdateMergeCount();
		}

		#endregion GUI stuffs

		#region Button's event

		private void BtnAnalyzeClick(object sender, EventArgs e)
		{
			// The worker's completion handler re-enables the controls and clears IsBusy.
			IsBusy = true;
			Cursor.Current = Cursors.WaitCursor;

			EnableMergeControls(false);

			var arg = new WorkerArguments(Target, Source, Reference, dateSince.DateTime.ToUniversalTime());
			m_AnalyzeWorker.RunWorkerAsync(arg);
		}

		#endregion Button's event

		#region Useful methods

		private static KnowledgeBase KB
		{
			get { return UIServices.KB.CurrentKB; }
		}

		private static Bitmap GetBitmap(Guid type)
		{
			return KBObjectDescriptor.Get(type).Bitmap;
		}

		#endregion Useful methods
	}
}
