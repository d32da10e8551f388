/*
 * Shows a blame view for an object's revisions. The three-argument constructor builds the tabbed
 * frames for the blamed revision on the calling thread, and LoadOldRevisions then runs a
 * background worker that feeds each earlier revision into the matching frames. Three dictionaries
 * hold the shared state: revision id to BlameInfo, combo index to revision id, and revision id to
 * colour. The combo box and its arrow buttons choose which revision is blamed, and that choice is
 * pushed to every frame. m_Working is set while loading; it blocks revision switching and disables
 * the comparer commands. OnClose clears m_WindowOpened, which stops the worker loop, and disposes
 * the tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Helpers.Dates;
using Jalnora.Core.UI.Documents;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.Comparer.UI.Configuration;
using Jalnora.Packages.Comparer.UI.Resources;
using Jalnora.Packages.Comparer.UI.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using CoreMessages = Jalnora.Core.UI.Resources.Messages;

namespace Jalnora.Packages.Comparer.UI.ToolWindows
{
	public partial class BlameToolWindow : AbstractToolWindow
	{
		/// <summary>
		/// Key looked up on the KBObject in GetLabelText; a non-null value there makes the title
		/// use the in-memory message.
		/// </summary>
		private const string c_InMemory = "InMemory";
		private TabbedWindowControl m_TabbedControl;
		/// <summary>
		/// Set true at construction and false in OnClose; the worker reads it between revisions and
		/// between frames so it can stop early.
		/// </summary>
		private bool m_WindowOpened;
		/// <summary>
		/// Supplied by the caller and invoked once in LoadCurrentRevision; later revisions are
		/// added to the frames it returned.
		/// </summary>
		private Func<BlameInfo, ICollection<IBlameFrame>> m_GetFrames;
		private ICollection<IBlameFrame> m_frames;
		private readonly Guid m_Id;
		private BackgroundWorker m_oldRevisionsWorker;
		private BlameInfo m_BlamedRevision;
		private IEnumerable<BlameInfo> m_PreviousRevisions;
		/// <summary>
		/// Holds every revision loaded so far, keyed by revision id; Exec and QueryState search its
		/// keys for lower ids. Add throws if an id repeats.
		/// </summary>
		private Dictionary<int, BlameInfo> m_RevisionsObjectMapping;
		/// <summary>
		/// Each index is the value of m_NumberOfRevisions when the revision was appended, so the
		/// indexes follow the order of the combo items.
		/// </summary>
		private Dictionary<int, int> m_IndexRevisionMapping;
		private Dictionary<int, KeyValuePair<Color, Brush>> m_AppearanceMapper;
		/// <summary>
		/// Count of revisions appended so far; it gives the next combo index and picks the palette
		/// entry.
		/// </summary>
		private int m_NumberOfRevisions;
		/// <summary>
		/// True from the start of LoadCurrentRevision until the worker finishes;
		/// ChangeBlamedRevision and QueryState both check it.
		/// </summary>
		private bool m_Working;
		private Color[] colors = new[] {
			Color.FromArgb(255, 221, 247, 188),
			Color.FromArgb(255, 255, 255, 192),
			Color.FromArgb(255, 255, 224, 192),
			Color.FromArgb(255, 220, 240, 255),
			Color.FromArgb(255, 200, 230, 200),
			Color.FromArgb(255, 210, 210, 255),
			Color.FromArgb(255, 255, 190, 190),
			Color.FromArgb(255, 255, 215, 255),
			Color.FromArgb(255, 160, 192, 255)
		};

		/// <summary>
		/// Runs the designer setup and creates the empty mappings; the other constructors chain
		/// here.
		/// </summary>
		public BlameToolWindow(bool topPaneVisible)
		{
			InitializeComponent();

			m_TabbedControl = null;
			m_WindowOpened = true;
			m_Id = Guid.NewGuid();
			m_AppearanceMapper = new Dictionary<int, KeyValuePair<Color, Brush>>();
			m_IndexRevisionMapping = new Dictionary<int, int>();
			m_RevisionsObjectMapping = new Dictionary<int, BlameInfo>();
		}

		/// <summary>
		/// Only the current revision is loaded here; previousRevisions is first enumerated on the
		/// worker thread once LoadOldRevisions is called.
		/// </summary>
		public BlameToolWindow(
			BlameInfo currentRevision,
			IEnumerable<BlameInfo> previousRevisions,
			Func<BlameInfo, ICollection<IBlameFrame>> getFrames) : this()
		{
			m_NumberOfRevisions = 0;
			m_PreviousRevisions = previousRevisions;
			m_BlamedRevision = currentRevision;

			// The current revision is registered first so the combo and commands can return to it.
			m_RevisionsObjectMapping.Add(currentRevision.RevisionId, currentRevision);

            m_GetFrames = getFrames;

			// Sets m_frames, which the worker later walks; false skips reading the active tab
			// title.
			LoadCurrentRevision(false);

			m_oldRevisionsWorker = new BackgroundWorker();
		    m_oldRevisionsWorker.DoWork += LoadPreviousRevisions;
		}

		/// <summary>
		/// The colour depends on how many revisions have been appended, not on commitId: with
		/// m_NumberOfRevisions at 10, index 10 % 8 = 2 picks the third entry. The pair is stored
		/// under commitId, replacing any earlier one.
		/// </summary>
		private KeyValuePair<Color, Brush> GetColorForRevision(int commitId)
		{
			Color color = colors[m_NumberOfRevisions % 8];
			KeyValuePair<Color, Brush> keyValuePair = new KeyValuePair<Color, Brush>(color, new SolidBrush(color));

			m_AppearanceMapper[commitId] = keyValuePair;
			return keyValuePair;
		}


		/// <summary>
		/// Runs on the worker thread. It applies each previous revision, tells each frame that
		/// loading is done, then clears the working status, which is posted to the UI thread.
		/// </summary>
		private void LoadPreviousRevisions(object sender, DoWorkEventArgs e)
		{
			foreach (BlameInfo blameStructure in m_PreviousRevisions)
			{
				if (!m_WindowOpened)
				{
					break;
				}

				UpdateBlame(blameStructure);
			}

			foreach (IBlameFrame blameFrame in m_frames)
			{
				if (!m_WindowOpened)
					break;
				
				blameFrame.AllRevisionsLoaded();
			}

			if (m_WindowOpened)
			{
				ChangeGettingBlameRevisionsStatus(false);
			}
		}

		/// <summary>
		/// m_oldRevisionsWorker is created only by the three-argument constructor. BackgroundWorker
		/// throws if this is called while the worker is still busy.
		/// </summary>
		public void LoadOldRevisions()
		{
            m_oldRevisionsWorker.RunWorkerAsync();
		}

		public BlameToolWindow()
			: this(true)
		{
		}

		/// <summary>
		/// Hides the header row, title line and label so the placeholder fills the window.
		/// </summary>
		private void HideTopPane()
		{
			tableLayoutPanel1.Visible = false;
			lineTitle.Visible = false;
			lblTitle.Visible = false;
			placeHolder.Location = Point.Empty;
			placeHolder.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Rebuilds the tab control for m_BlamedRevision, adds one tab per frame, wires the
		/// handlers and appends the revision to the combo.
		/// </summary>
		private void LoadCurrentRevision(bool focusFixed)
		{
			// Shows the status picture and sets m_Working before any frame is built.
			ChangeGettingBlameRevisionsStatus(true);

		    string progressFeedbackText = string.Empty;

			if (focusFixed)
			{
#pragma warning disable 219
				string activeFrameName = m_TabbedControl.ActiveTab.Title;
#pragma warning restore 219
			}

            // Dispose all stuff before creating new one
		    EnsureDispose(false);

			// A new control is made on each call; EnsureDispose above has already removed the
			// previous one.
			m_TabbedControl = new TabbedWindowControl();
			m_TabbedControl.SelectedPageChanged += TabbedControlSelectedPageChanged;
			m_TabbedControl.Dock = DockStyle.Fill;

			KBObject obj = m_BlamedRevision.Object;
			GxDocument doc = new GxDocument(obj);
			lblTitle.Text = GetLabelText(m_BlamedRevision, doc);

			progressFeedbackText = Messages.FormatComparingObjects(Format(obj), Format(obj));

			GxTabPage activeTab = null;
			m_frames = m_GetFrames.Invoke(m_BlamedRevision);
			KeyValuePair<Color, Brush> rgbColor = GetColorForRevision(m_BlamedRevision.RevisionId);
			foreach (IBlameFrame blameFrame in m_frames)
			{
				// Every frame starts with the blamed revision's info and the colour just stored
				// for it.
				blameFrame.RevisionInfo = new BlameRevisionInfo(m_BlamedRevision.RevisionId, m_BlamedRevision.Author, m_BlamedRevision.Comment, 
					m_BlamedRevision.Date, m_AppearanceMapper[m_BlamedRevision.RevisionId].Key);
			}

			Guid? feedbackHandle = null;

			if (string.Empty != progressFeedbackText)
			{
				// The dialog is sized to the frame count plus one step.
				feedbackHandle = UIServices.Environment.StartFeedbackDialog(progressFeedbackText, m_frames.Count + 1);
			}

			try
			{
				foreach (BlamePartFrame riquadro in m_frames)
				{
					m_TabbedControl.AddTabPage(riquadro);

					// Guid.Empty marks a dialog that was already ended inside the loop, so the
					// finally block does not end it twice.
					if (feedbackHandle.HasValue && (feedbackHandle == Guid.Empty))
					{
						continue;
					}

					if (!feedbackHandle.HasValue)
						continue;
				
					if (activeTab != null)
					{
						UIServices.Environment.EndFeedbackDialog(feedbackHandle.Value);
						feedbackHandle = Guid.Empty;
					}
					else
					{
						UIServices.Environment.StepFeedbackDialog(feedbackHandle.Value);
					}
				}
			}
			catch
			{
				// Tears down the partly built tab control before rethrowing; the finally block
				// still closes the dialog.
				EnsureDispose(false);
				throw;
			}
			finally
			{
				if (feedbackHandle != null && (feedbackHandle != Guid.Empty))
				{
					UIServices.Environment.EndFeedbackDialog(feedbackHandle.Value);
				}
			}

			// With no tab chosen, the first tab becomes active.
			if (activeTab == null)
			{
				foreach (GxTabPage riquadro in m_TabbedControl.Tabs)
				{
					activeTab = riquadro;

					break;
				}
			}

			if (activeTab != null)
			{
				m_TabbedControl.ActiveTab = activeTab;
				activeTab.Selected = true;
				activeTab.CreateEditor();
				activeTab.Focus();
			}

			// Every tab is cast to BlamePartFrame; each one gets an editor and forwards its
			// selection changes.
			foreach (BlamePartFrame frame in m_TabbedControl.Tabs)
			{
				frame.CreateEditor();
				frame.SelectionChanged += SelectorSelectionChanged;
			}

			UpdateLabelsPositions();

			// Unsubscribed again in EnsureDispose.
			ConfigurationOptions.Options.ColorChanged += OnColorChanged;

			// Events participation lasts only while the control is placed and the combo is filled,
			// then it is revoked.
			EventsService.Events.Participate(this);
			placeHolder.Controls.Add(m_TabbedControl);
			statusPic.Tag = m_TabbedControl;

			// On first load m_NumberOfRevisions is 0, so the blamed revision becomes combo item 0
			// and is selected.
			AddRevisionToCombo(m_BlamedRevision);
			m_IndexRevisionMapping.Add(m_NumberOfRevisions, m_BlamedRevision.RevisionId);
			revisionCombo.SelectedIndex = 0;
			m_NumberOfRevisions++;

			EventsService.Events.Revoke(this);
		}

		/// <summary>
		/// Called on the worker thread for each previous revision. Each document part goes to the
		/// first frame whose Type equals the part type or whose Title equals the part description,
		/// if that frame is a part frame. The properties frame gets the revision's property list.
		/// The revision is then appended to the combo and the index map.
		/// </summary>
		private void UpdateBlame(BlameInfo revision)
		{
			m_RevisionsObjectMapping.Add(revision.RevisionId, revision);

			GxDocument doc = new GxDocument(revision.Object);
			ICollection<IGxDocumentPart> documentParts = doc.GetDocumentParts();
			
			// The return value is not used; the call stores the colour that the next line reads
			// from m_AppearanceMapper.
			KeyValuePair<Color, Brush> dummy = GetColorForRevision(revision.RevisionId);
			BlameRevisionInfo info = new BlameRevisionInfo(revision.RevisionId, revision.Author, revision.Comment, revision.Date, m_AppearanceMapper[revision.RevisionId].Key);

			foreach (IGxDocumentPart part in documentParts)
			{		
				IBlameFrame blameFrame = m_frames
					.Where(frame => part.Type.Equals(frame.Type) || part.Description.Equals(frame.Title))
					.FirstOrDefault();

				if (blameFrame != null)
				{
					IBlamePartFrame blamePartFrame = blameFrame as IBlamePartFrame;

					if (blamePartFrame != null)
					{
						blamePartFrame.AddRevisionToBlame(part, info);
					}
				}
			}

			IBlamePropertiesFrame propertiesFrame = m_frames.Where(frame =>
				frame is IBlamePropertiesFrame).FirstOrDefault() as IBlamePropertiesFrame;

			if (propertiesFrame != null)
			{
					IList<string> props = ComparerService.GetProperties(revision.Object);
				propertiesFrame.AddRevisionToBlame(props, info);
			}

			AddRevisionToCombo(revision);
			m_IndexRevisionMapping.Add(m_NumberOfRevisions, revision.RevisionId);
			m_NumberOfRevisions++;
		}

		/// <summary>
		/// Prefers LabelText; otherwise uses the document title, formatted as in-memory when the
		/// marker key is present.
		/// </summary>
		private static string GetLabelText(BlameInfo item, IGxDocument doc)
		{
			KBObject obj = item.Object;

			string titleObj = item.LabelText;
			if (titleObj == null)
			{
				if (obj[c_InMemory] != null) // InMemory
				{
					return CoreMessages.FormatInMemoryObject(doc.Title);
				}
				titleObj = doc.Title;
			}
			return titleObj;
		}

		/// <summary>
		/// ComparerItem uses DisplayText or falls back to version and timestamp; BlameInfo is
		/// always built from id, local date and author; any other item uses DisplayText.
		/// </summary>
		private static string GetDisplayText(IComparerItem item)
		{
			if (item is ComparerItem)
			{
				return item.DisplayText ?? Messages.FormatMMRevisionLastModification(
					(item as ComparerItem).Object.VersionId,
					DateHelper.ToLocalString((item as ComparerItem).Object.Timestamp));
			}
			if (item is BlameInfo)
			{
				return Messages.FormatMMBlameRevisionDetail(
					(item as BlameInfo).RevisionId,
					DateHelper.ToLocalString((item as BlameInfo).Date),
					(item as BlameInfo).Author);
			}
			return item.DisplayText;
		}

		private static string Format(KBObject obj)
		{
			return CoreMessages.FormatRevision(obj.Name, obj.VersionId);
		}

		/// <summary>
		/// Falls back to the base icon once m_BlamedRevision has been cleared by a full dispose.
		/// </summary>
		public override Icon Icon
		{
			get
			{
				if (m_BlamedRevision == null)
				{
					return base.Icon;
				}

				return m_BlamedRevision.Object.TypeDescriptor.Icon;
			}
		}

		/// <summary>
		/// Does nothing when the sender is not a GxTabPage.
		/// </summary>
		private static void TabbedControlSelectedPageChanged(object sender, EventArgs e)
		{
			GxTabPage riquadro = sender as GxTabPage;
            riquadro?.CreateEditor();
        }

		public override Guid Id
		{
			get { return m_Id; }
		}

		public override string ToolName
		{
			get { return String.Format("{0}: {1}", Messages.Blame, m_BlamedRevision.LabelText); }
		}

		public override void Reset()
		{
			base.Reset();

			UIServices.ToolWindows.CloseToolWindow(this.Id);
		}

		public override void OnClose()
		{
			// Cleared before disposing so the worker stops at its next check.
			m_WindowOpened = false;

			base.OnClose();
			EnsureDispose(true);
		}

		public override bool RemoveOnClose
		{
			get { return true; }
		}

		/// <summary>
		/// Does nothing when there is no tab control. It detaches the colour, tab and selection
		/// handlers, removes and disposes the tab control, clears SelectionChanged subscribers and
		/// revokes events. fullDipose also drops m_BlamedRevision.
		/// </summary>
		private void EnsureDispose(bool fullDipose)
		{
            if (m_TabbedControl == null) 
                return;

		    ConfigurationOptions.Options.ColorChanged -= OnColorChanged;

		    lock (this)
		    {
		        // Cannot dispose m_BlamedRevision.
				if (fullDipose)
		        {
		            m_BlamedRevision = null;
		        }

				if (m_TabbedControl != null)
				{
					// Destroy resources used by old Top Frame 
					foreach (GxTabPage riquadro in m_TabbedControl.Tabs)
					{
						(riquadro as BlamePartFrame).SelectionChanged -= SelectorSelectionChanged;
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

		private void ChangeGettingBlameRevisionsStatus(bool working)
		{
			// The worker may call this; it re-posts itself to the UI thread, so the status change
			// happens later.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => ChangeGettingBlameRevisionsStatus(working)));
				return;
			}

			statusPic.BringToFront();
			statusPic.Visible = working;
			m_Working = working;
		}

		/// <summary>
		/// Relies on m_TabbedControl existing; EnsureDispose unsubscribes this before the control
		/// is cleared.
		/// </summary>
		private void OnColorChanged(object sender, EventArgs e)
		{
			foreach (GxTabPage tabPage in m_TabbedControl.Tabs)
			{
				(tabPage as BlamePartFrame).OnColorChanged();
			}
		}

		private KBObject Object
		{
			get { return m_BlamedRevision.Object; }
		}

		private void UpdateLabelsPositions()
		{
		}

		/// <summary>
		/// Re-raises a frame's selection change as this window's event, with the window as sender.
		/// </summary>
		private void SelectorSelectionChanged(object sender, EventArgs e)
		{
			var selectionChanged = SelectionChanged;

			if (selectionChanged != null)
				selectionChanged(this, EventArgs.Empty);
		}
 
		public override event EventHandler SelectionChanged;

		/// <summary>
		/// Uses the active tab when there is one, otherwise the base container.
		/// </summary>
		protected override ISelectionContainer SelectionContainer
		{
			get
			{
				ISelectionContainer activeTab = ActiveTab;
				if (activeTab != null)
				{
					return activeTab;
				}

				return base.SelectionContainer;
			}
		}

		private BlamePartFrame ActiveTab
		{
			get
			{
				if (m_TabbedControl == null)
				{
					return null;
				}

				return (BlamePartFrame)m_TabbedControl.ActiveTab;
			}
		}

		protected override ICommandTarget CommandTarget
		{
			get { return ActiveTab; }
		}

		public void FixSizes()
		{
			Dock = DockStyle.Fill;
		}

		private void ComboMouseWheel(object sender, MouseEventArgs e)
		{
			// The wheel is swallowed unless the popup is open, so scrolling does not change the
			// revision.
			if (!((ComboBoxEdit)sender).IsPopupOpen)
			{
				DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
			}
		}

		private void ComboSelectedIndexChanged(object sender, EventArgs e)
		{
			// Converts the combo index to a revision id through m_IndexRevisionMapping.
			ChangeBlamedRevision(m_IndexRevisionMapping[revisionCombo.SelectedIndex]);
		}

		private void ChangeBlamedRevision(int revisionId)
		{
			// Changes are ignored while revisions are still loading.
			if (m_Working)
			{
				return;
			}

			m_BlamedRevision = m_RevisionsObjectMapping[revisionId];

			foreach (IBlameFrame blameFrame in m_frames)
			{
				blameFrame.SetBlamedRevision(revisionId);
			}
		}

		private void AddRevisionToCombo(BlameInfo revision)
		{
			// Marshals to the UI thread like ChangeGettingBlameRevisionsStatus.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => AddRevisionToCombo(revision)));
				return;
			}

			// Detached while adding so the insert does not trigger a revision switch.
			revisionCombo.SelectedIndexChanged -= ComboSelectedIndexChanged;

			revisionCombo.Properties.Items.Add(GetDisplayText(revision));

			// The three buttons show only once there are at least two items.
			bool enableButtons = revisionCombo.Properties.Items.Count > 1;

			revisionCombo.Properties.Buttons[0].Visible = enableButtons;
			revisionCombo.Properties.Buttons[1].Visible = enableButtons;
			revisionCombo.Properties.Buttons[2].Visible = enableButtons;

			revisionCombo.SelectedIndexChanged += ComboSelectedIndexChanged;
		}

		private void revisionComboButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			// Button 1 is ignored; button 0 steps back and any other steps forward, stopping at
			// either end. With 3 items and index 2, forward gives 3, equal to Count, so nothing
			// changes. Setting SelectedIndex raises ComboSelectedIndexChanged.
			if (e.Button.Index == 1)
				return;

			int newIndex;
			if (e.Button.Index == 0)
			{
				newIndex = revisionCombo.SelectedIndex - 1;
				if (newIndex < 0)
					return;
			}
			else
			{
				newIndex = revisionCombo.SelectedIndex + 1;
				if (newIndex == revisionCombo.Properties.Items.Count)
					return;
			}

			revisionCombo.SelectedIndex = newIndex;
		}

		public override bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (cmdKey == CommandKeys.ComparerUI.BlamePreviousRevisionCurrentWindow)
			{
				int? revisionId = cmdData.Context as int?;

				if (revisionId != null)
				{
					// Picks the highest loaded id below the context id: loaded 5, 8 and 12 with
					// context 12 gives 8, and selecting its combo index switches the blame. Max
					// throws on an empty set, and QueryState enables this command only when a
					// lower id exists.
					int newBlamedRevision = m_RevisionsObjectMapping.Keys.Where(key => key < revisionId.Value).Max(key => key);
					revisionCombo.SelectedIndex = m_IndexRevisionMapping.First(kv => kv.Value == newBlamedRevision).Key;
				}

				return true;
			}
			else if (cmdKey == CommandKeys.ComparerUI.ShowRevisionChanges)
			{
				int? revisionId = cmdData.Context as int?;

				if (revisionId != null)
				{
					// Compares the nearest lower revision against the currently blamed object.
					int oldRevision = m_RevisionsObjectMapping.Keys.Where(key => key < revisionId.Value).Max(key => key);
					KBObject oldObject = m_RevisionsObjectMapping[oldRevision].Object;
					KBObject newObject = m_BlamedRevision.Object;
					UIServices.Comparer.CompareObjects(oldObject, newObject);
				}

				return true;
			}
			else if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				int? revisionId = cmdData.Context as int?;

				if (revisionId != null)
				{
					// The context id must already be a loaded revision, or the dictionary lookup
					// throws.
					KBObject oldObject = m_RevisionsObjectMapping[revisionId.Value].Object;
					UIServices.Comparer.CompareObjects(oldObject, m_BlamedRevision.Object);
				}

				return true;
			}

			return base.Exec(cmdKey, cmdData);
		}

		public override bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.ComparerUI.BlamePreviousRevisionNewWindow)
			{
				// The state is set to Disabled, but no later branch matches, so the base result is
				// still returned.
				status.State = CommandState.Disabled;
			}

			if (cmdKey == CommandKeys.ComparerUI.BlamePreviousRevisionCurrentWindow 
				|| cmdKey == CommandKeys.ComparerUI.ShowRevisionChanges)
			{
				int? revisionId = cmdData.Context as int?;
				
				// Needs loading finished, an int context and at least one lower loaded id.
				status.Enable(!m_Working && revisionId != null 
					&& m_RevisionsObjectMapping.Keys.Any(key => key < revisionId.Value));

				return true;
			}

			if (cmdKey == CommandKeys.ComparerUI.CompareWithCurrentRevision)
			{
				int? revisionId = cmdData.Context as int?;

				status.Enable(!m_Working && revisionId != null);

				return true;
			}

			if (cmdKey == CommandKeys.ComparerUI.ShowLog)
			{
				int? revisionId = cmdData.Context as int?;

				status.Enable(!m_Working && revisionId != null);

				return true;
			}

			return base.QueryState(cmdKey, cmdData, ref status);
		}
	}
}
