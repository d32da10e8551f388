/*
 * Hosts a side-by-side comparison: two sides each list revisions in a combo box, and a tabbed
 * control below shows one frame per compared part for the chosen pair. The public Compare stores
 * the sides and the frame factory and fills both combos, then the private Compare rebuilds the
 * tabbed control for the selected pair. Changing a combo, swapping sides or using a set-as-active
 * link goes back through that rebuild or updates the existing frames. Save and remote-modification
 * events append new revisions to the combos. EnsureDispose is the shared teardown used before each
 * rebuild, when a rebuild fails, and on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Packages.Comparer.UI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Packages.Comparer.UI.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Core.UI.Documents;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Core.UI;
using Jalnora.Core.UI.Managers;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common;


namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
	public class ComparatorToolWindow : AbstractToolWindow
	{
		#region Constants

		/// <summary>
		/// Property key on a KBObject; a non-null value marks the object as in memory, which
		/// changes its label, blocks set-as-active and stops new revisions being appended to that
		/// side.
		/// </summary>
		private const string c_InMemory = "InMemory";

		#endregion

		#region Fields

		private TabbedWindowControl m_TabbedControl;
		/// <summary>
		/// Factory that builds the part frames for a left/right item pair; set by the public
		/// Compare and called on every rebuild.
		/// </summary>
		private Func<IComparerItem, IComparerItem, ICollection<IComparerPartFrame>> m_GetFrames;
		private readonly Guid m_Id;
		/// <summary>
		/// True only while a set-as-active link is running, so CanSetAsActiveAnySide returns false
		/// during that call.
		/// </summary>
		private bool m_SettingAsActive;
		/// <summary>
		/// Guards against re-entry: the rebuild sets combo indexes itself, which raises
		/// ComboSelectedIndexChanged.
		/// </summary>
		private bool m_HandlingComparison;
		private readonly bool m_TopPaneVisible;
		private UIComparerOptions m_Options;
		/// <summary>
		/// Optional; receives swap and confirm notifications when editable views are used.
		/// </summary>
		private IEditableComparerObserver m_Observer;

		#endregion

		#region Properties
		
		public override Icon Icon
		{
			get
			{
				// Uses the type icon of the left side's default object once a comparison is
				// loaded, otherwise the base icon.
				return (LeftSide == null || LeftSide.DefaultItem == null)
					? base.Icon
					: LeftSide.DefaultItem.Object.TypeDescriptor.Icon;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Runs the topPaneVisible constructor first, then applies the options over its defaults; a
		/// null options value keeps UIComparerOptions.Default.
		/// </summary>
		public ComparatorToolWindow(bool topPaneVisible, UIComparerOptions options)
			: this(topPaneVisible)
		{
			m_Options = options ?? UIComparerOptions.Default;
			btnSwap.Visible = m_Options.EnableSwap;
			lnkSetActiveLeft.Visible = lnkSetActiveRight.Visible = m_Options.EnableSetAsActive;
			if (!String.IsNullOrEmpty(m_Options.ToolWindowTitle))
			{
				m_Title = m_Options.ToolWindowTitle;
			}
			m_Observer = m_Options.Observer;
		}

		public ComparatorToolWindow(bool topPaneVisible)
		{
			InitializeComponent();
			m_TabbedControl = null;
			m_TopPaneVisible = topPaneVisible;
			m_Id = Guid.NewGuid();
			// Centers the swap button horizontally in the window's current width.
			btnSwap.Image = GdiHelper.ResizeImage(Jalnora.Packages.Comparer.UI.Resources.Images.Swap, ScreenDPI.DefaultImageSize);
			btnSwap.Left = (Width - btnSwap.Width) / 2;
			if (!topPaneVisible)
			{
				HideTopPane();
			}
			m_Options = UIComparerOptions.Default;
			m_Title = Messages.Comparer;
			Icon = Jalnora.Elderen.UI.Resources.Images.ActionViewDifferences;
		}

		public ComparatorToolWindow()
			: this(true)
		{
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Hides labels, combos, swap button and title line, and makes the frame placeholder fill
		/// the whole window.
		/// </summary>
		private void HideTopPane()
		{
			lblLeft.Visible = lblRight.Visible = false;
			tableLayoutPanel1.Visible = false;
			btnSwap.Visible = lineTitle.Visible = false;
			lnkSetActiveLeft.Text = lnkSetActiveRight.Text = String.Empty;
			placeHolder.Location = Point.Empty;
			placeHolder.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Entry point: the sides must be set before LoadCombo and the rebuild, because both read
		/// LeftSide and RightSide.
		/// </summary>
		public void Compare(ComparerSide leftSide, ComparerSide rightSide, Func<IComparerItem, IComparerItem, ICollection<IComparerPartFrame>> getFrames)
		{
			LeftSide = leftSide;
			RightSide = rightSide;
			LoadCombo(leftSide, comboLeft, leftSide.DefaultIndex);
			LoadCombo(rightSide, comboRight, rightSide.DefaultIndex);
			m_GetFrames = getFrames;
			Compare(leftSide.DefaultIndex, rightSide.DefaultIndex, false);
			EventsService.Events.Revoke(this);
		}

		private void ComboSelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_HandlingComparison)
			{
				return;
			}
			Compare(comboLeft.SelectedIndex, comboRight.SelectedIndex, true);
		}

		/// <summary>
		/// Rebuilds the tabbed control for the given item indexes; focusFixed keeps the currently
		/// active tab's title, so it needs an existing tabbed control and is only passed from combo
		/// changes.
		/// </summary>
		private void Compare(int leftIndex, int rightIndex, bool focusFixed)
		{
			m_HandlingComparison = true;
			// Read before EnsureDispose, which disposes the control this title comes from.
			string focusedTab = focusFixed ? m_TabbedControl.ActiveTab.Title : null;
			IComparerItem leftItem = LeftSide.Items[leftIndex];
			IComparerItem rightItem = RightSide.Items[rightIndex];
			string operationMessage = String.Empty;
			EnsureDispose(false);
			m_TabbedControl = new TabbedWindowControl();
			m_TabbedControl.SelectedPageChanged += TabbedControlSelectedPageChanged;
			m_TabbedControl.Dock = DockStyle.Fill;
			KBObject leftObject = null;
			KBObject rightObject = null;
			GxTabPage firstWithChanges = null;

			if (m_TopPaneVisible)
			{
				var leftComparerItem = leftItem as ComparerItem;
				var rightComparerItem = rightItem as ComparerItem;
				// Labels, combo syncing and the progress message apply only when both items are
				// ComparerItem; otherwise only the items' own label texts are shown.
				if ((leftComparerItem != null) && (rightComparerItem != null))
				{
					leftObject = leftComparerItem.Object;
					rightObject = rightComparerItem.Object;
					var leftDoc = new GxDocument(leftObject);
					var rightDoc = new GxDocument(rightObject);
					lblLeft.Text = GetLabelText(leftComparerItem, leftDoc);
					if (comboLeft.SelectedIndex != leftIndex)
					{
						comboLeft.SelectedIndex = leftIndex;
					}
					lblRight.Text = GetLabelText(rightComparerItem, rightDoc);
					if (comboRight.SelectedIndex != rightIndex)
					{
						comboRight.SelectedIndex = rightIndex;
					}
					operationMessage = Messages.FormatComparingObjects(Format(leftObject), Format(rightObject));
				}
				else
				{
					lblLeft.Text = leftItem.LabelText;
					lblRight.Text = rightItem.LabelText;
				}
			}
			var partFrames = m_GetFrames(leftItem, rightItem);
			Guid? actionId = null;
			// A progress dialog is opened only when a comparing message was built, with one step
			// per frame plus one.
			if (operationMessage != String.Empty)
			{
				actionId = UIServices.Environment.StartFeedbackDialog(operationMessage, partFrames.Count + 1);
			}

			try
			{
				foreach (ComparerPartFrame partFrame in partFrames)
				{
					m_TabbedControl.AddTabPage(partFrame);
					CheckDifferences(partFrame, focusedTab, ref firstWithChanges, pf => !pf.HasDifferences());

					// actionId is null when no dialog was opened and Guid.Empty once it was closed
					// early; the dialog is stepped per frame until the first frame with
					// differences is found, then closed right away.
					if (!actionId.HasValue || actionId != Guid.Empty)
					{
						if (actionId.HasValue)
						{
							if (firstWithChanges != null)
							{
								UIServices.Environment.EndFeedbackDialog(actionId.Value);
								actionId = Guid.Empty;
							}
							else
							{
								UIServices.Environment.StepFeedbackDialog(actionId.Value);
							}
						}
					}
				}
			}
			catch
			{
				// Drops the half-built control so it is not left in the placeholder, then
				// rethrows.
				EnsureDispose(false);
				throw;
			}
			finally
			{
				// Closes the dialog if the loop ended or failed before it was closed early.
				if (actionId.HasValue && actionId != Guid.Empty)
				{
					UIServices.Environment.EndFeedbackDialog(actionId.Value);
				}
			}

			// Falls back to the first tab when no frame was chosen.
			if (firstWithChanges == null)
			{
				foreach (GxTabPage pg in m_TabbedControl.Tabs)
				{
					firstWithChanges = pg;
					break;
				}
			}
			if (firstWithChanges != null)
			{
				m_TabbedControl.ActiveTab = firstWithChanges;
				firstWithChanges.Selected = true;
				// Editors are created on demand; the chosen tab gets its editor here, other tabs
				// when selected through TabbedControlSelectedPageChanged.
				firstWithChanges.CreateEditor();
				firstWithChanges.Focus();
			}

			foreach (GxTabPage item in m_TabbedControl.Tabs)
			{
				((ComparerPartFrame)item).SelectionChanged += SelectorSelectionChanged;
			}

			UpdateLabelsPositions();
			UpdateSetAsActive(true);
			ConfigurationOptions.Options.ColorChanged += OnColorChanged;
			EventsService.Events.Participate(this);
			placeHolder.Controls.Add(m_TabbedControl);
			m_HandlingComparison = false;
		}

		/// <summary>
		/// Prefers the item's own label; otherwise uses the document title, formatted as in memory
		/// when the object carries the in-memory key.
		/// </summary>
		private static string GetLabelText(ComparerItem item, IGxDocument doc)
		{
			KBObject obj = item.Object;
			string txt = item.LabelText;
			return txt ?? ((obj[c_InMemory] != null) ? Jalnora.Core.UI.Resources.Messages.FormatInMemoryObject(doc.Title) : doc.Title);
		}

		private static string GetDisplayText(IComparerItem item)
		{
			// A ComparerItem with no display text is shown by its version id and local
			// last-modification time.
			return (item is ComparerItem) ? item.DisplayText ?? Messages.FormatMMRevisionLastModification(((ComparerItem)item).Object.VersionId, DateHelper.ToLocalString(((ComparerItem)item).Object.Timestamp)) : item.DisplayText;
		}

		private static string Format(KBObject obj)
		{
			return Jalnora.Core.UI.Resources.Messages.FormatRevision(obj.Name, obj.VersionId);
		}

		/// <summary>
		/// Detaches the change handler while refilling and selecting so loading does not start a
		/// comparison.
		/// </summary>
		private void LoadCombo(ComparerSide comparerSide, DevExpress.XtraEditors.ComboBoxEdit combo, int selectedIndex)
		{
			combo.SelectedIndexChanged -= ComboSelectedIndexChanged;
			combo.Properties.Items.Clear();
			foreach (IComparerItem item in comparerSide.Items)
			{
				combo.Properties.Items.Add(GetDisplayText(item));
			}
			// The three combo buttons are hidden when there is only one revision to choose from.
			bool visible = combo.Properties.Items.Count > 1;
			combo.Properties.Buttons[0].Visible = visible;
			combo.Properties.Buttons[1].Visible = visible;
			combo.Properties.Buttons[2].Visible = visible;
			combo.SelectedIndex = selectedIndex;
			combo.SelectedIndexChanged += ComboSelectedIndexChanged;
		}

		/// <summary>
		/// When neither a frame to activate nor a tab title to restore is known, the check runs
		/// synchronously and the first frame with differences is chosen; otherwise it runs through
		/// the delegate's BeginInvoke and the callback sets the flag. Example: frames A (equal), B
		/// (differs), C with no saved title: A and B are checked inline and B is chosen, C is
		/// checked asynchronously. With saved title "C", all three are checked asynchronously and C
		/// is chosen.
		/// </summary>
		private static void CheckDifferences(ComparerPartFrame partFrame, string focusedTab, ref GxTabPage firstWithChanges, Func<ComparerPartFrame, bool> areEqualCheck)
		{
			if ((firstWithChanges == null) && (focusedTab == null))
			{
				bool hasDifferences = !areEqualCheck(partFrame);
				if (hasDifferences)
				{
					firstWithChanges = partFrame;
				}
				partFrame.SetHasDifferences(hasDifferences);
			}
			else
			{
				AsyncCallback callback = new AsyncCallback(ar =>
					partFrame.SetHasDifferences(!areEqualCheck.EndInvoke(ar)));
				areEqualCheck.BeginInvoke(partFrame, callback, null);
				if ((focusedTab != null) && (partFrame.Title == focusedTab))
				{
					firstWithChanges = partFrame;
				}
			}
		}

		private static void TabbedControlSelectedPageChanged(object sender, EventArgs e)
		{
			GxTabPage page = sender as GxTabPage;
			if (page != null)
			{
				page.CreateEditor();
			}
		}

		#endregion

		#region IToolWindow Members

		public override Guid Id
		{
			get
			{
				return m_Id;
			}
		}

		#endregion

		#region AbstractToolWindow

		public override string ToolName
		{
			get
			{
				return m_Title;
			}
		}

		#region EntityChangedOnServerManager

		/// <summary>
		/// Reset closes this window through the tool window service rather than reloading it.
		/// </summary>
		public override void Reset()
		{
			base.Reset();
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		#endregion

		public override void OnClose()
		{
			base.OnClose();
			EnsureDispose(true);
		}

		public override bool RemoveOnClose
		{
			get
			{
				return true;
			}
		}

		#endregion

		#region Miembros privados

		/// <summary>
		/// Returns early when no tabbed control exists, so repeated calls do nothing. A full
		/// dispose also forgets both sides. Detaches frame, page and color handlers, removes and
		/// disposes the control, clears SelectionChanged subscribers and revokes event
		/// participation.
		/// </summary>
		private void EnsureDispose(bool fullDipose)
		{
			if (m_TabbedControl == null)
			{
				return;
			}
			ConfigurationOptions.Options.ColorChanged -= OnColorChanged;
			lock (this)
			{
				if (fullDipose)
				{
					LeftSide = null;
					RightSide = null;
				}
				if (m_TabbedControl != null)
				{
					foreach (GxTabPage item in m_TabbedControl.Tabs)
					{
						((ComparerPartFrame)item).SelectionChanged -= SelectorSelectionChanged;
					}
					placeHolder.Controls.Remove(m_TabbedControl);
					m_TabbedControl.SelectedPageChanged -= TabbedControlSelectedPageChanged;
					m_TabbedControl.Dispose();
					m_TabbedControl = null;
				}
				SelectionChanged = null;
				EventsService.Events.Revoke(this);
			}
		}

		private void OnColorChanged(object sender, EventArgs e)
		{
			foreach (GxTabPage item in m_TabbedControl.Tabs)
			{
				((ComparerPartFrame)item).OnColorChanged();
			}
		}

		/// <summary>
		/// Set by the public Compare, exchanged with RightSide by a swap and cleared by a full
		/// dispose.
		/// </summary>
		private ComparerSide LeftSide { get; set; }

		/// <summary>
		/// Object of the revision selected in the left combo.
		/// </summary>
		private KBObject LeftObject
		{
			get
			{
				return (LeftSide.Items[comboLeft.SelectedIndex] as ComparerItem).Object;
			}
		}

		private ComparerSide RightSide { get; set; }

		private KBObject RightObject
		{
			get
			{
				return (RightSide.Items[comboRight.SelectedIndex] as ComparerItem).Object;
			}
		}

		/// <summary>
		/// Swaps observer and frames in place instead of rebuilding, then the sides, labels, combos
		/// and link visibility. UpdateSetAsActive(false) only repositions the links without
		/// re-checking their state.
		/// </summary>
		private void BtnSwapClick(object sender, EventArgs e)
		{
			m_Observer?.SwapSides();
			foreach (GxTabPage item in m_TabbedControl.Tabs)
			{
				((ComparerPartFrame)item).SwapSides();
			}
			ComparerSide side = LeftSide;
			LeftSide = RightSide;
			RightSide = side;
			string aux = lblLeft.Text;
			lblLeft.Text = lblRight.Text;
			lblRight.Text = aux;
			SwapCombos();
			bool visible = lnkSetActiveLeft.Visible;
			lnkSetActiveLeft.Visible = lnkSetActiveRight.Visible;
			lnkSetActiveRight.Visible = visible;
			UpdateLabelsPositions();
			UpdateSetAsActive(false);
		}

		#region ConfirmChanges

		private void ConfirmChanges()
		{
			if (m_Observer != null)
			{
				m_Observer.ConfirmChanges();
			}
			UIServices.ToolWindows.CloseToolWindow(m_Id);
		}

		#endregion

		/// <summary>
		/// Runs after the sides are exchanged, so each combo is refilled from its new side and
		/// given the other combo's former index.
		/// </summary>
		private void SwapCombos()
		{
			int leftIndex = comboLeft.SelectedIndex;
			int rightIndex = comboRight.SelectedIndex;
			LoadCombo(LeftSide, comboLeft, rightIndex);
			LoadCombo(RightSide, comboRight, leftIndex);
		}

		/// <summary>
		/// Mirrors the left margin on the right. Example: Width 400, lblRight.Width 100,
		/// lblLeft.Left 8 gives lblRight.Left 292, whose right edge is 8 px from the window edge.
		/// </summary>
		private void UpdateLabelsPositions()
		{
			lblRight.Left = Width - lblRight.Width - lblLeft.Left;
		}

		/// <summary>
		/// With queryStatus, each link is shown only if that side's selected object can be set
		/// active. The links are then placed 6 px beside their labels.
		/// </summary>
		private void UpdateSetAsActive(bool queryStatus)
		{
			if (queryStatus)
			{
				if (CanSetAsActiveAnySide())
				{
					lnkSetActiveLeft.Visible = CanSetAsActive(LeftObject);
					lnkSetActiveRight.Visible = CanSetAsActive(RightObject);
				}
				else
				{
					lnkSetActiveLeft.Visible = false;
					lnkSetActiveRight.Visible = false;
				}
			}
			lnkSetActiveLeft.Left = lblLeft.Right + 6;
			lnkSetActiveRight.Left = lblRight.Left - lnkSetActiveRight.Width - 6;
		}

		/// <summary>
		/// Re-raises any tab frame's selection change as this window's SelectionChanged with this
		/// window as sender.
		/// </summary>
		private void SelectorSelectionChanged(object sender, EventArgs e)
		{
			EventHandler handler = SelectionChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Eventos

		public override event EventHandler SelectionChanged;

		#endregion

		#region Private properties

		/// <summary>
		/// Selection comes from the active tab frame, or from the base when there is none.
		/// </summary>
		protected override ISelectionContainer SelectionContainer
		{
			get { return ActiveTab ?? base.SelectionContainer; }
		}

		private ComparerPartFrame ActiveTab
		{
			get
			{
				return (m_TabbedControl != null) ? (ComparerPartFrame)m_TabbedControl.ActiveTab : null;
			}
		}

		#endregion

		#region Handle Labels links

		/// <summary>
		/// If SetAsActive succeeds, selects the last combo entry, the position where
		/// AddRevisionToCombos appends revisions, which triggers a rebuild. The finally clears the
		/// flag even on the early return, which skips the link refresh.
		/// </summary>
		private void LnkSetActiveLeftLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				m_SettingAsActive = true;
				if (!HistoryManager.Instance.SetAsActive(LeftObject))
				{
					return;
				}
				comboLeft.SelectedIndex = comboLeft.Properties.Items.Count - 1;
			}
			finally
			{
				m_SettingAsActive = false;
			}
			UpdateSetAsActive(true);
		}

		private void LnkSetActiveRightLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			KBObject rightObject = (RightSide.Items[comboRight.SelectedIndex] as ComparerItem).Object;
			try
			{
				m_SettingAsActive = true;
				if (!HistoryManager.Instance.SetAsActive(rightObject))
				{
					return;
				}
				comboRight.SelectedIndex = comboRight.Properties.Items.Count - 1;
			}
			finally
			{
				m_SettingAsActive = false;
			}
			UpdateSetAsActive(true);
		}

		/// <summary>
		/// Requires set-as-active to be enabled, both sides to share the same non-null key of a
		/// non-table type, a writable current model, and no set-as-active call running.
		/// </summary>
		private bool CanSetAsActiveAnySide()
		{
			return m_Options.EnableSetAsActive &&
				   LeftSide != null &&
				   RightSide != null &&
				   LeftSide.Key != null &&
				   RightSide.Key != null &&
				   LeftSide.Key.Type != ObjClass.Table &&
				   LeftSide.Key == RightSide.Key &&
				   !UIServices.KB.CurrentModel.IsReadOnly &&
				   !m_SettingAsActive;
		}

		/// <summary>
		/// An object qualifies only if it is not in memory, has no unsaved changes and is not
		/// already the current version of the current model.
		/// </summary>
		private bool CanSetAsActive(KBObject obj)
		{
			return obj[c_InMemory] == null &&
				   !obj.Dirty &&
				   !(obj.Model == UIServices.KB.CurrentModel && obj.IsCurrentVersion);
		}

		#endregion

		#region Handle Comparison combos modification

		/// <summary>
		/// Re-posts itself to the UI thread when called from another thread, then appends the saved
		/// revision if it belongs to either side. Link state is refreshed when the key matches the
		/// left side, which also covers the right because CanSetAsActiveAnySide requires equal
		/// keys.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => OnAfterSaveKBObject(sender, args)));
				return;
			}
			if ((LeftSide != null) && (RightSide != null))
			{
				if ((args.Key == LeftSide.Key) || (args.Key == RightSide.Key))
				{
					AddRevisionToCombos(args.KBObject);
				}
			}
			if (!CanSetAsActiveAnySide())
			{
				return;
			}
			if (args.KBObject.Key == LeftSide.Key)
			{
				UpdateSetAsActive(true);
			}
		}

		/// <summary>
		/// Appends each non-delete remote change to either side's key as a revision loaded from the
		/// current model.
		/// </summary>
		protected override void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			if ((LeftSide != null) && (RightSide != null))
			{
				foreach (EntityHistory ent in args.EntitiesHistory.Where(history => ((history.Key == LeftSide.Key) || (history.Key == RightSide.Key))).Where(history => history.Operation != Jalnora.Common.Mode.Delete))
				{
					AddRevisionToCombos(UIServices.KB.CurrentModel.Objects.GetVersion(ent.Key, ent.Version));
				}
			}
			if (!CanSetAsActiveAnySide())
			{
				return;
			}
			if (args.EntitiesHistory.Any(historyItem => historyItem.Key == LeftObject.Key))
			{
				UpdateSetAsActive(true);
			}
		}

		/// <summary>
		/// Appends to each side whose key matches and whose default item is not in memory; when
		/// both keys match, the same item is added to both sides.
		/// </summary>
		private void AddRevisionToCombos(KBObject obj)
		{
			ComparerItem comparerItem = new ComparerItem(obj);
			if (obj.Key == LeftSide.Key && LeftSide.DefaultItem.Object[c_InMemory] == null)
			{
				LeftSide.Items.Add(comparerItem);
				comboLeft.Properties.Items.Add(GetDisplayText(comparerItem));
			}
			if (obj.Key == RightSide.Key && RightSide.DefaultItem.Object[c_InMemory] == null)
			{
				RightSide.Items.Add(comparerItem);
				comboRight.Properties.Items.Add(GetDisplayText(comparerItem));
			}
		}

		#endregion

		#region Handle Commands

		/// <summary>
		/// Commands go to the active tab frame, which is null while no tabbed control exists.
		/// </summary>
		protected override ICommandTarget CommandTarget
		{
			get
			{
				return ActiveTab;
			}
		}

		public void FixSizes()
		{
			this.Dock = DockStyle.Fill;
		}

		private void ComboLeftButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
		    ComboButtonPressed(e.Button.Index, comboLeft);
        }

		private void ComboRightButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			ComboButtonPressed(e.Button.Index, comboRight);
        }

		/// <summary>
		/// Button 0 steps to the previous revision, button 1 (the action button) does nothing, any
		/// other steps to the next. Example: at index 0 button 0 gives -1 and returns; with 3 items
		/// at index 2 the next button gives 3 and returns.
		/// </summary>
		private static void ComboButtonPressed(int buttonIndex, DevExpress.XtraEditors.ComboBoxEdit combo)
        {
	        if (buttonIndex == 1)
	        {
	        	return;
	        }
	        int newIndex = 0;
	        if (buttonIndex == 0)
	        {
	        	newIndex = combo.SelectedIndex - 1;
	        	if (newIndex < 0)
	        	{
	        		return;
	        	}
	        }
	        else
	        {
	        	newIndex = combo.SelectedIndex + 1;
	        	if (newIndex == combo.Properties.Items.Count)
	        	{
	        	    return;
	        	}
	        }
	        combo.SelectedIndex = newIndex;
        }

		/// <summary>
		/// With editable views, Save notifies the observer and closes the window, then still passes
		/// the command to the base.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == CommandKeys.Core.Save)
			{
				if (m_Options.EditableViews)
				{
					ConfirmChanges();
				}
			}
			return base.Exec(cmdKey, cmdData);
		}

		/// <summary>
		/// With editable views, Save is reported as enabled here without asking the base.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Save)
			{
				if (m_Options.EditableViews)
				{
					status.Enable(true);
					return true;
				}
			}
			return base.QueryState(cmdKey, cmdData, ref status);
		}

		#endregion

		#region InitializeComponent

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Marks the wheel event handled while the popup is closed, so scrolling over a combo does
		/// not change its revision.
		/// </summary>
		private void ComboMouseWheel(object sender, MouseEventArgs e)
		{
			if (!((DevExpress.XtraEditors.ComboBoxEdit)sender).IsPopupOpen)
			{
				DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
			}
		}

		/// <summary>
		/// Each combo gets three buttons read from resources, its text editor hidden and its
		/// drop-down never shown, so revisions change only through ComboButtonPressed.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComparatorToolWindow));
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblRight = new System.Windows.Forms.Label();
			this.placeHolder = new System.Windows.Forms.Panel();
			this.lnkSetActiveLeft = new System.Windows.Forms.LinkLabel();
			this.lnkSetActiveRight = new System.Windows.Forms.LinkLabel();
			this.lineTitle = new Jalnora.Common.Controls.Basic.LineControl();
			this.btnSwap = new DevExpress.XtraEditors.SimpleButton();
			this.comboLeft = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboRight = new DevExpress.XtraEditors.ComboBoxEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.comboLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboRight.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblLeft
			// 
			resources.ApplyResources(this.lblLeft, "lblLeft");
			this.lblLeft.Name = "lblLeft";
			// 
			// lblRight
			// 
			resources.ApplyResources(this.lblRight, "lblRight");
			this.lblRight.Name = "lblRight";
			// 
			// placeHolder
			// 
			resources.ApplyResources(this.placeHolder, "placeHolder");
			this.placeHolder.Name = "placeHolder";
			// 
			// lnkSetActiveLeft
			// 
			this.lnkSetActiveLeft.ActiveLinkColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lnkSetActiveLeft, "lnkSetActiveLeft");
			this.lnkSetActiveLeft.LinkColor = System.Drawing.Color.Blue;
			this.lnkSetActiveLeft.Name = "lnkSetActiveLeft";
			this.lnkSetActiveLeft.TabStop = true;
			this.lnkSetActiveLeft.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkSetActiveLeftLinkClicked);
			// 
			// lnkSetActiveRight
			// 
			this.lnkSetActiveRight.ActiveLinkColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.lnkSetActiveRight, "lnkSetActiveRight");
			this.lnkSetActiveRight.LinkColor = System.Drawing.Color.Blue;
			this.lnkSetActiveRight.Name = "lnkSetActiveRight";
			this.lnkSetActiveRight.TabStop = true;
			this.lnkSetActiveRight.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkSetActiveRightLinkClicked);
			// 
			// lineTitle
			// 
			resources.ApplyResources(this.lineTitle, "lineTitle");
			this.lineTitle.Angle = 90;
			this.lineTitle.BottomLineColor = System.Drawing.SystemColors.ActiveCaption;
			this.lineTitle.Name = "lineTitle";
			this.lineTitle.TopLineColor = System.Drawing.SystemColors.ActiveCaption;
			// 
			// btnSwap
			// 
			resources.ApplyResources(this.btnSwap, "btnSwap");
			this.btnSwap.Name = "btnSwap";
			this.btnSwap.Click += new System.EventHandler(this.BtnSwapClick);
			// 
			// comboLeft
			// 
			resources.ApplyResources(this.comboLeft, "comboLeft");
			this.comboLeft.Name = "comboLeft";
			this.comboLeft.Properties.ActionButtonIndex = 1;
			this.comboLeft.Properties.AllowFocused = false;
			this.comboLeft.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboLeft.Properties.Appearance.Options.UseFont = true;
			this.comboLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboLeft.Properties.Buttons"))), resources.GetString("comboLeft.Properties.Buttons1"), ((int)(resources.GetObject("comboLeft.Properties.Buttons2"))), ((bool)(resources.GetObject("comboLeft.Properties.Buttons3"))), ((bool)(resources.GetObject("comboLeft.Properties.Buttons4"))), ((bool)(resources.GetObject("comboLeft.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("comboLeft.Properties.Buttons6"))), ((System.Drawing.Image)(null))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboLeft.Properties.Buttons7")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboLeft.Properties.Buttons8"))))});
			this.comboLeft.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
			this.comboLeft.Properties.CycleOnDblClick = false;
			this.comboLeft.Properties.DropDownRows = 10;
			this.comboLeft.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.comboLeft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboLeft.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboLeftButtonPressed);
			this.comboLeft.Properties.MouseWheel += new MouseEventHandler(ComboMouseWheel);
			// 
			// comboRight
			// 
			resources.ApplyResources(this.comboRight, "comboRight");
			this.comboRight.Name = "comboRight";
			this.comboRight.Properties.ActionButtonIndex = 1;
			this.comboRight.Properties.AllowFocused = false;
			this.comboRight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.comboRight.Properties.Appearance.Options.UseFont = true;
			this.comboRight.Properties.Appearance.Options.UseTextOptions = true;
			this.comboRight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboRight.Properties.Buttons"))), resources.GetString("comboRight.Properties.Buttons1"), ((int)(resources.GetObject("comboRight.Properties.Buttons2"))), ((bool)(resources.GetObject("comboRight.Properties.Buttons3"))), ((bool)(resources.GetObject("comboRight.Properties.Buttons4"))), ((bool)(resources.GetObject("comboRight.Properties.Buttons5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("comboRight.Properties.Buttons6"))), ((System.Drawing.Image)(null))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboRight.Properties.Buttons7")))),
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboRight.Properties.Buttons8"))))});
			this.comboRight.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
			this.comboRight.Properties.CycleOnDblClick = false;
			this.comboRight.Properties.DropDownRows = 10;
			this.comboRight.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.comboRight.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboRight.Properties.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ComboRightButtonPressed);
			this.comboRight.Properties.MouseWheel += new MouseEventHandler(ComboMouseWheel);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.comboRight, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.comboLeft, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ComparatorToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.btnSwap);
			this.Controls.Add(this.lnkSetActiveRight);
			this.Controls.Add(this.lnkSetActiveLeft);
			this.Controls.Add(this.lineTitle);
			this.Controls.Add(this.placeHolder);
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.lblLeft);
			this.Name = "ComparatorToolWindow";
			((System.ComponentModel.ISupportInitialize)(this.comboLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboRight.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private LineControl lineTitle;
		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.Label lblRight;
		private System.Windows.Forms.Panel placeHolder;
		private System.Windows.Forms.LinkLabel lnkSetActiveLeft;
		private System.Windows.Forms.LinkLabel lnkSetActiveRight;
		private DevExpress.XtraEditors.SimpleButton btnSwap;
		private DevExpress.XtraEditors.ComboBoxEdit comboLeft;
		private DevExpress.XtraEditors.ComboBoxEdit comboRight;
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Window title returned by ToolName; Messages.Comparer unless the options give a title.
		/// </summary>
		private string m_Title;
	}
}
