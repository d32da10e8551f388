/*
 * Shows one side of a line-aligned comparison in a syntax editor and colors changed and orphan
 * lines through two span indicator layers. When the document is editable, it also lets the user
 * exclude or re-include changed lines before handing the edited text back to the owner. Assigning
 * Lines rebuilds the editor text and queues indicator work on the editor's message loop, so the
 * text, the indicators and the sets of modified and ignored line indexes are filled in the order
 * they were queued rather than at once. Each edit goes through DocumentModification to
 * UpdateSource, which builds a left and a right line list and passes them to the handler given to
 * the constructor. Commands arrive through QueryState and Exec. Scrolling is mirrored between the
 * editor view and two separate scrollbars, and Scroll is raised so other panes can follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ActiproSoftware.SyntaxEditor;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.UIFactory;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;

using Jalnora.FrameworkDE.Comparer;
using Jalnora.FrameworkDE.Comparer.Helpers;
using Jalnora.FrameworkDE.Text;
using Jalnora.FrameworkDE.FindReplace;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.TypeDescriptor.Description;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Language;

using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Jalnora.Common;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.TextBoxEdit;

using Jalnora.Packages.Comparer.UI.Helpers;
using Jalnora.Packages.Comparer.UI.Configuration;

namespace Jalnora.Packages.Comparer.UI.DiffPanes
{
	/// <summary>
	/// A user control that places its own vScroll and hScroll beside the editor and keeps their
	/// values in step with the editor view through the scroll event handlers in both directions.
	/// </summary>
	internal class SourceDiffPane : UserControl, IDiffPane, ICommandTarget, IScrollableDiffPane<SourceDiffPane>
	{
		/// <summary>
		/// Layer names double as indicator names: LineHasIndicator, QueryState and
		/// ChangeLineIncludeStatus tell diff and ignore spans apart by comparing Indicator.Name
		/// with these strings.
		/// </summary>
		private const string INDICATORS_LAYER = "Diff";
		private const string IGNORE_INDICATORS_LAYER = "DiffIgnore";
		private const int DIFF_INDICATOR_ORDER_ID = 1000;
		private const int IGNORE_INDICATOR_ORDER_ID = 1001;
		/// <summary>
		/// Below this client width or height, OnClientSizeChanged marks the layout as needing to be
		/// rebuilt once the pane grows again.
		/// </summary>
		private const int FIX_LAYOUT_MIN_SIZE = 100;
		/// <summary>
		/// Thickness used for both scrollbars when the layout is rebuilt; it matches the 17-pixel
		/// sizes set in InitializeComponent.
		/// </summary>
		private const int VSROLL_SIZE = 17;
		private const int HSROLL_SIZE = 17;
		private const int FIRST_LINE_START = 0;

		private BaseSyntaxEditor syntaxEditor;
		private DevExpress.XtraEditors.VScrollBar vScroll;
		private DevExpress.XtraEditors.HScrollBar hScroll;

		/// <summary>
		/// The aligned lines being shown; null means no content, and LinesCount is then 0.
		/// </summary>
		private DiffViewLines m_Lines = null;

		/// <summary>
		/// Re-entrancy guard: while true, the selection handler and the Position and FocusedIndex
		/// setters do nothing, so caret moves made during selection handling or a highlight update
		/// do not loop back.
		/// </summary>
		private bool m_HandlingSelection = false;
		private readonly SpanIndicatorLayer m_Indicators;
		private readonly SpanIndicatorLayer m_IgnoreIndicators;
		/// <summary>
		/// Indexes of editor lines carrying a diff or orphan indicator; refilled by the queued
		/// actions in UpdateDiffIndicators, and a line must be in this set before
		/// ChangeLineIncludeStatus will exclude or re-include it.
		/// </summary>
		HashSet<int> m_ModifiedLines = new HashSet<int>(); //Modified or Orphan lines
		/// <summary>
		/// Kept across UpdateDiffIndicators so that reloaded lines get their ignore color back, and
		/// pruned for lines that come back unchanged.
		/// </summary>
		HashSet<int> m_IgnoredLines = new HashSet<int>();  //Ignored are differents only - orphans are always ignored, me need to know here.
		/// <summary>
		/// Set when the client area shrinks below FIX_LAYOUT_MIN_SIZE, cleared when the child
		/// controls are placed again.
		/// </summary>
		bool m_FixLayout = false;
		/// <summary>
		/// True from DocumentModification until UpdateSource finishes, so text changes during that
		/// round trip are not forwarded a second time.
		/// </summary>
		bool m_updating;
		/// <summary>
		/// Caret offset saved at the last edit and restored by each queued indicator action, so
		/// rebuilding indicators after an edit leaves the caret where the user typed.
		/// </summary>
		int m_caret;

		/// <summary>
		/// Static, so one set of find options, including the last find text, is shared by every
		/// pane instance.
		/// </summary>
		static IFindReplaceOptions m_FindReplaceOptions;

		/// <summary>
		/// Suppresses the vertical scroll sync while text or the caret is set programmatically, and
		/// keeps Scroll from being raised to other panes during that time.
		/// </summary>
		bool m_DisableScrollHandler = false;
		/// <summary>
		/// Count of lines that have a real line number; it enables Go To Line and is the line count
		/// given to its dialog.
		/// </summary>
		int m_NonEmptyLines = 0;

		Color m_IgnoreColor = Color.FromArgb(255, 255, 188, 188);

		EventHandler m_ScrollHandler;
		int m_vScrollPosition = -1;
		int m_hScrollPosition = -1;

		/// <summary>
		/// Builds an editable pane. textModifiedHandler receives the reload flag plus the left and
		/// right line lists from UpdateSource. originalLineSourceProvider returns, for a line
		/// index, the original text to keep when that line is ignored, or null to drop it from the
		/// right list.
		/// </summary>
		public SourceDiffPane(Action<bool, IList<String>, IList<String>> textModifiedHandler, Func<int, String> originalLineSourceProvider)
		{
			this.m_TextModifiedHandler = textModifiedHandler;
			InitializeComponent();

			m_Position = DiffViewPosition.Empty;

			m_Indicators = new SpanIndicatorLayer(INDICATORS_LAYER, DIFF_INDICATOR_ORDER_ID);
			m_IgnoreIndicators = new SpanIndicatorLayer(IGNORE_INDICATORS_LAYER, IGNORE_INDICATOR_ORDER_ID);
			// Indicators added to the two fields appear in the document only because the layers
			// are registered here.
			syntaxEditor.Document.SpanIndicatorLayers.Add(m_Indicators);
			syntaxEditor.Document.SpanIndicatorLayers.Add(m_IgnoreIndicators);
			// Overrides the read-only document created in InitializeComponent; much of the
			// behavior below checks ReadOnly to choose between a plain view and an editable pane.
			syntaxEditor.Document.ReadOnly = false;
			m_OriginalLineSourceProvider = originalLineSourceProvider;
			Color orphanColor = ConfigurationOptions.Options.GetBackColorForEditType(NodeType.Insert);
			// Included orphan lines are hatched over the insert back color taken from the
			// configuration options.
			m_IncludedOrphanBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.FromArgb(179, 179, 179), orphanColor);
			m_IgnoredOrphanBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.FromArgb(179, 179, 179), this.m_IgnoreColor);
		}

		/// <summary>
		/// Leaves the document read-only as InitializeComponent made it and stores no handlers, so
		/// a pane built this way cannot report edits.
		/// </summary>
		public SourceDiffPane() // FOR DESIGN TIME ONLY
		{
			InitializeComponent();

			m_Position = DiffViewPosition.Empty;

			m_IgnoreIndicators = new SpanIndicatorLayer(IGNORE_INDICATORS_LAYER, IGNORE_INDICATOR_ORDER_ID);
			m_Indicators = new SpanIndicatorLayer(INDICATORS_LAYER, DIFF_INDICATOR_ORDER_ID);
			syntaxEditor.Document.SpanIndicatorLayers.Add(m_Indicators);
			syntaxEditor.Document.SpanIndicatorLayers.Add(m_IgnoreIndicators);
		}

		private void InitializeComponent()
		{
			ActiproSoftware.SyntaxEditor.Document document = new ActiproSoftware.SyntaxEditor.Document();
			this.syntaxEditor = new BaseSyntaxEditor();
			this.vScroll = new DevExpress.XtraEditors.VScrollBar();
			this.hScroll = new DevExpress.XtraEditors.HScrollBar();
			this.SuspendLayout();
			// 
			// syntaxEditor
			// 
			this.syntaxEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.syntaxEditor.DefaultContextMenuEnabled = false;
			document.ReadOnly = true;
			this.syntaxEditor.Document = document;
			this.syntaxEditor.IndicatorMarginVisible = false;
			this.syntaxEditor.LineNumberMarginVisible = true;
			this.syntaxEditor.Location = new Point(0, 0);
			this.syntaxEditor.Name = "syntaxEditor";
			this.syntaxEditor.ScrollBarType = (ActiproSoftware.SyntaxEditor.ScrollBarType)6;
			this.syntaxEditor.Size = new Size(133, 133);
			this.syntaxEditor.SplitType = SyntaxEditorSplitType.None;
			this.syntaxEditor.TabIndex = 0;
			this.syntaxEditor.MouseUp += new MouseEventHandler(this.SyntaxEditorMouseUp);
			this.syntaxEditor.ViewVerticalScroll += new EditorViewEventHandler(this.SyntaxEditorVerticalScroll);
			this.syntaxEditor.KeyUp += new KeyEventHandler(this.SyntaxEditorKeyUp);
			this.syntaxEditor.ViewHorizontalScroll += new EditorViewEventHandler(this.SyntaxEditorHorizontalScroll);
			// 
			// vScroll
			// 
			this.vScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.vScroll.Location = new Point(133, 0);
			this.vScroll.Name = "vScroll";
			this.vScroll.Size = new Size(17, 133);
			this.vScroll.TabIndex = 1;
			this.vScroll.ValueChanged += new EventHandler(this.VScrollValueChanged);
			// 
			// hScroll
			// 
			this.hScroll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.hScroll.Location = new Point(0, 133);
			this.hScroll.Name = "hScroll";
			this.hScroll.Size = new Size(133, 17);
			this.hScroll.TabIndex = 2;
			this.hScroll.SmallChange = 10;
			this.hScroll.LargeChange = 100;
			this.hScroll.ValueChanged += new EventHandler(this.HScrollValueChanged);
			// 
			// SourceDiffPane
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Size = new Size(150, 150);
			this.Controls.Add(this.hScroll);
			this.Controls.Add(this.vScroll);
			this.Controls.Add(this.syntaxEditor);
			this.Name = "SourceDiffPane";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the view lines into editor text and then queues indicator rebuilding. Because
		/// AppendLine ends every line, the editor holds one more line than m_Lines, e.g. 3 view
		/// lines give 4 editor lines. The selection handler is removed first when earlier lines
		/// existed and is attached again only when there are lines, so setting Lines to null leaves
		/// it detached.
		/// </summary>
		void InitDocument(bool removeHandler)
		{
			if (removeHandler)
				syntaxEditor.SelectionChanged -= SyntaxEditorSelectionChanged;

			string text = String.Empty;
			if (m_Lines != null)
			{
				StringBuilder sb = new StringBuilder();
				foreach (DiffViewLine line in m_Lines)
					sb.AppendLine(line.Text);

				text = sb.ToString();
			}
			SetSource(text);
			UpdateDiffIndicators(true);

			if (m_Lines != null)
				syntaxEditor.SelectionChanged += SyntaxEditorSelectionChanged;
		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged(e);

			if (ClientSize.Height < FIX_LAYOUT_MIN_SIZE || ClientSize.Width < FIX_LAYOUT_MIN_SIZE)
			{
				m_FixLayout = true;
			}
			else if (m_FixLayout)
			{
				// The children are placed by hand when the pane is large again after being smaller
				// than FIX_LAYOUT_MIN_SIZE; for a 400 by 300 client the editor becomes 383 by 283,
				// the horizontal bar sits at y 283 with width 383, and the vertical bar at x 383
				// with height 283.
				m_FixLayout = false;
				// Anchor is cleared before each control is moved and set again afterwards, so the
				// new bounds become the base for later anchored resizing.
				syntaxEditor.Anchor = AnchorStyles.None;
				syntaxEditor.Location = Point.Empty;
				syntaxEditor.Size = Size.Subtract(ClientSize, new Size(VSROLL_SIZE, HSROLL_SIZE));
				syntaxEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				hScroll.Anchor = AnchorStyles.None;
				hScroll.Location = new Point(0, ClientSize.Height - HSROLL_SIZE);
				hScroll.Size = new Size(ClientSize.Width - VSROLL_SIZE, HSROLL_SIZE);
				hScroll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

				vScroll.Anchor = AnchorStyles.None;
				vScroll.Location = new Point(ClientSize.Width - VSROLL_SIZE, 0);
				vScroll.Size = new Size(VSROLL_SIZE, ClientSize.Height - HSROLL_SIZE);
				vScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			}

			// The vertical bar is usable only when some lines are out of view; e.g. 50 lines with
			// a LargeChange of 10 give a maximum of 44.
			vScroll.Enabled = syntaxEditor.SelectedView.VisibleDisplayLineCount < this.LinesCount;
			vScroll.Maximum = vScroll.Enabled ? LinesCount - vScroll.LargeChange + 4 : 0; // More centered maximum
			hScroll.Maximum = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;

			// Lets the owner react to a change in the visible line count.
			if (MaxVisibleLinesChanged != null)
				MaxVisibleLinesChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Sets the editor text on its message loop instead of at once. In an editable pane, the
		/// selection, text-changed and vertical scroll handlers are detached around the assignment,
		/// so replacing the text does not run DocumentModification and send the text back to the
		/// owner.
		/// </summary>
		void SetSource(String text)
		{
			Action action = () =>
				{
					if (!syntaxEditor.Document.ReadOnly)
					{
						m_DisableScrollHandler = true;

						syntaxEditor.SelectionChanged -= SyntaxEditorSelectionChanged;
						syntaxEditor.Document.TextChanged -= DocumentModification;
						syntaxEditor.ViewVerticalScroll -= SyntaxEditorVerticalScroll;
					}

					syntaxEditor.Document.Text = text;

					// The trailing editor line produced by AppendLine gets no visible line number.
					int lastLine = syntaxEditor.Document.Lines.Count - 1;
					if (lastLine >= 0)
						syntaxEditor.Document.Lines[lastLine].CustomLineNumber = String.Empty;

					if (!syntaxEditor.Document.ReadOnly)
					{
						syntaxEditor.SelectionChanged += SyntaxEditorSelectionChanged;
						syntaxEditor.Document.TextChanged += DocumentModification;
						syntaxEditor.ViewVerticalScroll += SyntaxEditorVerticalScroll;
						m_DisableScrollHandler = false;
					}
				};

			// This is queued before the indicator actions that UpdateDiffIndicators posts next, so
			// the text exists when those actions index into Document.Lines.
			syntaxEditor.BeginInvoke(action);
		}

		#region IDiffPane Members

		public event EventHandler PositionChanged;
		public event EventHandler LineClicked;
		public event EventHandler LineDoubleClicked;
		public event EventHandler LinesChanged;

		/// <summary>
		/// Subscribing or unsubscribing through the interface throws InvalidOperationException.
		/// </summary>
		event EventHandler IDiffPane.MinimumSizeChanged
		{
			add { throw new InvalidOperationException(); }
			remove { throw new InvalidOperationException(); }
		}

		float IDiffPane.LineHeight { get { return syntaxEditor.SelectedView.DisplayLineHeight; } }

		int IDiffPane.FirstLineStart { get { return FIRST_LINE_START; } }

		void IDiffPane.BeginUpdate()
		{
		}

		void IDiffPane.EndUpdate()
		{
		}

		#endregion

		/// <summary>
		/// Updates m_Position from the caret and raises PositionChanged only when the position
		/// differs; a caret that has moved into the trailing editor line is pulled back first by
		/// FixCaretPosition.
		/// </summary>
		private void SyntaxEditorSelectionChanged(object sender, SelectionEventArgs e)
		{
			if (m_HandlingSelection)
				return;

			//Prevent handling a nested selection changed event when there's handling selection going on
			m_HandlingSelection = true;
			try
			{
				// The horizontal bar's range only grows here, so a long line that comes into view
				// stays reachable.
				if (hScroll.Maximum < syntaxEditor.SelectedView.HorizontalScrollBarMaximum)
					hScroll.Maximum = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;

				FixCaretPosition();

				DiffViewPosition oldPosition = Position;
				DiffViewPosition newPosition = new DiffViewPosition(syntaxEditor.Caret.DocumentPosition.Line, syntaxEditor.Caret.DocumentPosition.Character);
				m_Position = newPosition;

				if (oldPosition != newPosition && PositionChanged != null)
					PositionChanged(this, EventArgs.Empty);
			}
			finally
			{
				m_HandlingSelection = false;
			}
		}

		public DiffViewPosition Position
		{
			get
			{
				return m_Position;
			}
			set
			{
				// The setter only moves the caret in a read-only pane; m_Position then changes in
				// SyntaxEditorSelectionChanged, which also raises PositionChanged. The column is
				// clamped to the line length, e.g. column 40 on a 12-character line puts the caret
				// at 12.
				if (m_HandlingSelection || value == m_Position || !syntaxEditor.Document.ReadOnly)
					return;

				DocumentLine line = syntaxEditor.Document.Lines[value.Line];
				int column = Math.Min(value.Column, line.Length);
				syntaxEditor.Caret.Offset = syntaxEditor.Document.PositionToOffset(new DocumentPosition(value.Line, column));
			}
		}

		public int LinesCount
		{
			get
			{
				if (m_Lines == null)
					return 0;

				return m_Lines.Count;
			}
		}

		public DiffViewLines Lines
		{
			get
			{
				return m_Lines;
			}
			set
			{
				if (m_Lines == value)
					return;

				// Whether old lines existed decides if InitDocument must first remove the
				// selection handler it attached earlier.
				bool oldNotNull = m_Lines != null;

				m_Lines = value;

				InitDocument(oldNotNull);

				if (LinesChanged != null)
					LinesChanged(this, EventArgs.Empty);
			}
		}

		public int FocusedIndex
		{
			get
			{
				return Position.Line;
			}
			// Keeps the caret's column when the target line is long enough, otherwise moves it to
			// the line end; like Position, it does nothing while selection is being handled.
			set
			{
				if (m_HandlingSelection)
					return;

				if (syntaxEditor.Caret.DocumentPosition.Line == value)
					return;

				DocumentLine line = syntaxEditor.Document.Lines[value];
				int character = Math.Min(syntaxEditor.Caret.DocumentPosition.Character, line.Length);
				syntaxEditor.Caret.Offset = syntaxEditor.Document.PositionToOffset(new DocumentPosition(value, character));
			}
		}

		public SyntaxLanguage SyntaxLanguage
		{
			get { return syntaxEditor.Document.Language; }
			set { syntaxEditor.Document.Language = value; }
		}

		#region ICommandTarget Members

		/// <summary>
		/// Editing commands are answered only in an editable pane; a read-only pane falls through
		/// to the shared view commands and returns false for anything else, so other command
		/// targets can answer.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			if (!syntaxEditor.Document.ReadOnly)
			{
				int totalLinesCount = syntaxEditor.Document.Lines.Count;
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.ExcludeLineFromEdition)
				{
					int index = syntaxEditor.Caret.DocumentPosition.Line;
					// Exclude Line is enabled on a diff or orphan line that is not yet ignored.
					Func<int, bool> lineOfInterest = (line) => (LineHasIndicator(index, IndicatorType.Diff) || LineHasIndicator(index, IndicatorType.Orphan)) && !LineHasIndicator(index, IndicatorType.Ignore);
					status.State = lineOfInterest(index) ? CommandState.Enabled : CommandState.Disabled;
					return true;
				}
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.ExcludeBlockFromEdition)
				{
					int index = syntaxEditor.Caret.DocumentPosition.Line;
					Func<int, bool> lineOfInterest = (line) => LineHasIndicator(line, IndicatorType.Diff) && !LineHasIndicator(line, IndicatorType.Ignore);
					if (lineOfInterest(index) && ((index > 0 && lineOfInterest(index - 1)) || (index < totalLinesCount - 1 && lineOfInterest(index + 1))))
						status.State = CommandState.Enabled;
					else
						status.State = CommandState.Disabled;
					return true;
				}
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.IncludeBlockInEdition ||
					cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.IncludeLineFromEdition)
				{
					int index = syntaxEditor.Caret.DocumentPosition.Line;
					Indicator[] arr = syntaxEditor.Document.Lines[index].GetAllIndicators();
					// Both include commands only check for an ignore indicator anywhere on the
					// caret line.
					status.Enable(arr.Any(ind => ind.Name == IGNORE_INDICATORS_LAYER));
					return true;
				}
				if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.ShowLog)
				{
					status.State = CommandState.Disabled;
					return true;
				}
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll ||
				cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Find)
			{
				status.State = CommandState.Enabled;
				return true;
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.GoToLine)
			{
				status.Enable(m_NonEmptyLines > 0);
				return true;
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
			{
				// Copy also needs at least one numbered line in the selection, because orphan
				// lines are left out of the copied text.
				status.Enable(syntaxEditor.SelectedView.Selection.Length > 0 && GetSelectedLines().Any());
				return true;
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindNext ||
				cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindPrevious)
			{
				status.Enable(m_FindReplaceOptions != null && m_FindReplaceOptions.FindText != String.Empty);
				return true;
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindPreviousSelection ||
				cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindNextSelection)
			{
				status.Enable(syntaxEditor.SelectedView.SelectedText != String.Empty);
				return true;
			}
			return false;
		}

		private void ChangeBlockIncludeStatus(int index, bool include)
		{
			ChangeLineIncludeStatus(index, include);
			int prev = index - 1, next = index + 1;
			bool lineChanged = true;
			for (; prev >= 0 && lineChanged; prev--)
				lineChanged = ChangeLineIncludeStatus(prev,include);
			lineChanged = true;
			for (; next < syntaxEditor.Document.Lines.Count && lineChanged; next++)
				lineChanged = ChangeLineIncludeStatus(next, include);
		}

		/// <summary>
		/// Public single-line exclude for diff or orphan lines; unlike Exec, it does not send the
		/// source to the owner afterwards.
		/// </summary>
		public void IgnoreLineIfDifferent(int index)
		{
			if (LineHasIndicator(index, IndicatorType.Diff) || LineHasIndicator(index, IndicatorType.Orphan))
				ChangeLineIncludeStatus(index, false);
		}

		/// <summary>
		/// Returns whether the line counts as part of a block, which is what ends the walk in
		/// ChangeBlockIncludeStatus. Including removes the ignore span that starts at the line
		/// start, but only while the line is still in m_ModifiedLines. Excluding needs some
		/// indicator on the line and membership in m_ModifiedLines; it then adds an ignore span and
		/// records the index.
		/// </summary>
		private bool ChangeLineIncludeStatus(int index, bool include)
		{
			DocumentLine docLine = syntaxEditor.Document.Lines[index];
			Indicator[] indicators = syntaxEditor.Document.Lines[index].GetAllIndicators();
			Indicator ignoreInd = indicators.Where(i => i.Name == IGNORE_INDICATORS_LAYER).FirstOrDefault();

			if (include)
			{
				if (ignoreInd != null)
				{
					// ToArray copies the matches before spans are removed from the line's
					// collection.
					foreach (Indicator ignoreIndicator in indicators.Where(i =>
							{
								if (i.Name == IGNORE_INDICATORS_LAYER && i is SpanIndicator)
								{
									return ((SpanIndicator)i).TextRange.StartOffset == docLine.StartOffset;
								}
								return false;
							}).ToArray())
					{
						if (m_ModifiedLines.Contains(index))
						{
							syntaxEditor.Document.Lines[index].SpanIndicators.Remove(ignoreIndicator as SpanIndicator);
							m_IgnoredLines.Remove(index);
						}
					}
				}
				else
				{
					return false; // Check the rest of the block
				}
			}
			else
			{
				if (indicators.Length == 0 || !m_ModifiedLines.Contains(index))
					return false; // Check the rest of the block

				AddIgnoreIndicator(docLine);
				m_IgnoredLines.Add(index);
			}
			return true;
		}

		/// <summary>
		/// Colors the whole line with the ignore color, both as the line back color and as a span
		/// in the ignore layer.
		/// </summary>
		private void AddIgnoreIndicator(DocumentLine docLine)
		{
			// EndOffset + 1 takes the line terminator into the span, matching the ranges used for
			// diff indicators.
			TextRange textRange = new TextRange(docLine.StartOffset, docLine.EndOffset + 1);
			{
				docLine.BackColor = m_IgnoreColor;
				ActiproSoftware.SyntaxEditor.HighlightingStyle style = new ActiproSoftware.SyntaxEditor.HighlightingStyle(IGNORE_INDICATORS_LAYER, null, Color.Empty, m_IgnoreColor);
				m_IgnoreIndicators.Add(new HighlightingStyleSpanIndicator(IGNORE_INDICATORS_LAYER, style), textRange, false);
			}
		}

		/// <summary>
		/// Include and exclude commands change the indicators and then call UpdateSource(false), so
		/// the owner gets new left and right lists without the editor being reloaded.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.ExcludeBlockFromEdition)
			{
				int index = syntaxEditor.Caret.DocumentPosition.Line;
				this.ChangeBlockIncludeStatus(index, false);
				this.UpdateSource(false);
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.ExcludeLineFromEdition)
			{
				int index = syntaxEditor.Caret.DocumentPosition.Line;
				this.ChangeLineIncludeStatus(index, false);
				this.UpdateSource(false);
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.IncludeLineFromEdition)
			{
				int index = syntaxEditor.Caret.DocumentPosition.Line;
				this.ChangeLineIncludeStatus(index, true);
				this.UpdateSource(false);
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.ComparerUI.IncludeBlockInEdition)
			{
				int index = syntaxEditor.Caret.DocumentPosition.Line;
				this.ChangeBlockIncludeStatus(index, true);
				this.UpdateSource(false);
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Copy)
			{
				StringBuilder sb = new StringBuilder();
				foreach (string str in GetSelectedLines())
					sb.Append(str);

				// The pieces are joined without separators because each full selected line already
				// carries its terminator.
				Clipboard.SetText(sb.ToString(), TextDataFormat.UnicodeText);
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.SelectAll)
			{
				if (LinesCount > 0)
				{
					// Selects from the first line to the end of the last view line, leaving out
					// the trailing editor line.
					syntaxEditor.SelectedView.Selection.StartOffset = syntaxEditor.Document.Lines[0].StartOffset;
					syntaxEditor.SelectedView.Selection.EndOffset = syntaxEditor.Document.Lines[LinesCount - 1].EndOffset;
				}
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.Find)
			{
				if (m_FindReplaceOptions == null)
					m_FindReplaceOptions = new Jalnora.FrameworkDE.FindReplace.FindReplaceOptions();

				// The find text comes from the selection, otherwise from the token at the caret
				// unless it is whitespace; with neither, the previous find text stays.
				if (syntaxEditor.SelectedView.Selection.Length > 0)
					m_FindReplaceOptions.FindText = syntaxEditor.SelectedView.SelectedText;
				else
				{
					IToken currentToken = syntaxEditor.SelectedView.GetCurrentToken();

					if (currentToken != null && !currentToken.IsWhitespace)
						m_FindReplaceOptions.FindText = syntaxEditor.Document.GetTokenText(currentToken);
				}
				// A new dialog is created for each Find; it runs searches through
				// PerformFindReplace and is disposed when closed.
				Jalnora.Architecture.UI.Framework.Services.FindForm currentDialog = new Jalnora.FrameworkDE.FindReplace.FindForm(PerformFindReplace, m_FindReplaceOptions);
				currentDialog.Closed += CurrentDialogClose;

				if (!currentDialog.Visible)
					currentDialog.Show(this);
				else
					currentDialog.Focus();

				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindNext)
			{
				// Find Next and Find Previous reuse the shared options and only force the search
				// direction.
				if (m_FindReplaceOptions.SearchUp)
					m_FindReplaceOptions.SearchUp = false;

				UIServices.FindReplace.Find(PerformFindReplace, m_FindReplaceOptions);
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindPrevious)
			{
				if (!m_FindReplaceOptions.SearchUp)
					m_FindReplaceOptions.SearchUp = true;

				UIServices.FindReplace.Find(PerformFindReplace, m_FindReplaceOptions);
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindPreviousSelection)
			{
				if (m_FindReplaceOptions == null)
					m_FindReplaceOptions = new Jalnora.FrameworkDE.FindReplace.FindReplaceOptions();

				if (!m_FindReplaceOptions.SearchUp)
					m_FindReplaceOptions.SearchUp = true;

				m_FindReplaceOptions.FindText = syntaxEditor.SelectedView.SelectedText;
				UIServices.FindReplace.Find(PerformFindReplace, m_FindReplaceOptions);
				return true;
			}

			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.FindNextSelection)
			{
				if (m_FindReplaceOptions == null)
					m_FindReplaceOptions = new Jalnora.FrameworkDE.FindReplace.FindReplaceOptions();

				if (m_FindReplaceOptions.SearchUp)
					m_FindReplaceOptions.SearchUp = false;

				m_FindReplaceOptions.FindText = syntaxEditor.SelectedView.SelectedText;
				UIServices.FindReplace.Find(PerformFindReplace, m_FindReplaceOptions);
				return true;
			}
			if (cmdKey == Jalnora.Architecture.UI.Framework.Commands.CommandKeys.Core.GoToLine)
			{
				// The dialog gets the count of numbered lines and the current line as a 1-based
				// number.
				using (GoToLineForm goToLine = new GoToLineForm(m_NonEmptyLines, FocusedIndex + 1))
				{
					if (goToLine.ShowDialog(this) == DialogResult.OK)
					{
						int lineNumber = goToLine.SelectedLine;
						// The search starts at view index lineNumber and compares against each
						// line's Number minus one, so orphan rows with Number -1 never match.
						for (int i = lineNumber; i < LinesCount; i++)
						{
							DiffViewLine line = Lines[i];
							if (lineNumber == line.Number - 1)
							{
								FocusedIndex = i;
								break;
							}
						}
					}
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Yields the selected text line by line and skips orphan lines. The first and last lines
		/// are cut at the selection ends, and full lines include their terminator through EndOffset
		/// + 1. Being an iterator, it reads the selection only when enumeration starts.
		/// </summary>
		IEnumerable<string> GetSelectedLines()
		{
			ActiproSoftware.SyntaxEditor.Document document = syntaxEditor.Document;
			Selection selection = syntaxEditor.SelectedView.Selection;
			EditPosition selectionStart = selection.StartEditPosition;
			EditPosition selectionEnd = selection.EndEditPosition;

			for (int index = selectionStart.Line; index <= selectionEnd.Line; index++)
			{
				if (this.Lines[index].Number != -1)
				{
					DocumentLine line = document.Lines[index];

					int startOffset = (index == selectionStart.Line) ? selection.StartOffset : line.StartOffset;
					int endOffset = (index == selectionEnd.Line) ? selection.EndOffset : line.EndOffset + 1;

					yield return syntaxEditor.Document.GetSubstring(startOffset, endOffset - startOffset);
				}
			}
		}

		#endregion

		public void SwapSides()
		{
			if (m_Lines == null)
				return;

			// Re-coloring after the swap lets the indicators pick up the swapped line types.
			m_Lines.SwapSides();
			OnColorChanged();
		}

		public void OnColorChanged()
		{
			UpdateDiffIndicators(false);
		}

		/// <summary>
		/// Clears the diff layer on the message loop, entirely on a full reload or only its named
		/// indicators otherwise, then queues one action per view line. m_ModifiedLines and
		/// m_NonEmptyLines are reset at once but are filled again only as those queued actions run.
		/// </summary>
		void UpdateDiffIndicators(bool fullReload)
		{
			Action action = () =>
			{
				if (fullReload)
					m_Indicators.Clear();
				else
					m_Indicators.Clear(INDICATORS_LAYER);
			};
			syntaxEditor.BeginInvoke(action);

			if (m_Lines == null)
				return;

			// Updating indicators with the source -> We need to detect modified lines with colours the diff indicators
			// to be able to do the ignore.
			m_ModifiedLines.Clear();

			m_NonEmptyLines = 0;

			// Captured by every queued action and advanced by each; since the actions run in
			// posting order, it equals the index of the line being processed.
			int currentEditorLine = 0;

			//Update the orphan lines
			for (int i = 0; i < m_Lines.Count; i++)
			{
				Action<int> indicatorAddingAction = (index) =>
				{
					DiffViewLine diffViewLine = m_Lines[index];
					DocumentLine docLine = syntaxEditor.Document.Lines[index];
					bool ignored = m_IgnoredLines.Contains(currentEditorLine);

					// Number -1 marks an orphan line: it gets no line number and a one-character
					// orphan indicator, hatched with the included brush when the pane is editable.
					if (diffViewLine.Number == -1)
					{
						docLine.CustomLineNumber = String.Empty;
						OrphanLineIndicator orphanIndicator = syntaxEditor.Document.ReadOnly ?
							new OrphanLineIndicator() :
							new OrphanLineIndicator(this.m_IncludedOrphanBrush);
						m_Indicators.Add(orphanIndicator, new TextRange(docLine.StartOffset, docLine.StartOffset + 1), false);
						m_ModifiedLines.Add(currentEditorLine);
						if (ignored)
							AddIgnoreIndicator(docLine);
					}
					else
					{
						docLine.CustomLineNumber = diffViewLine.Number.ToString();
						m_NonEmptyLines++;

						// Numbered lines are colored only when their edit type is not None, using
						// the back color configured for that type.
						if (diffViewLine.LineType != NodeType.None)
						{
							Color backColor = ConfigurationOptions.Options.GetBackColorForEditType(diffViewLine.LineType);

							m_Indicators.Add(new HighlightingStyleSpanIndicator(INDICATORS_LAYER, new ActiproSoftware.SyntaxEditor.HighlightingStyle(INDICATORS_LAYER, null, Color.Empty, backColor)), new TextRange(docLine.StartOffset, docLine.EndOffset + 1), false);
							m_ModifiedLines.Add(currentEditorLine);
							if (ignored)
								AddIgnoreIndicator(docLine);
						}
					}

					// An ignored line that is now unchanged leaves m_IgnoredLines, so it will not
					// get the ignore color again.
					if (diffViewLine.LineType == NodeType.None && ignored)
						m_IgnoredLines.Remove(currentEditorLine);

					// Each action puts the caret back at the offset saved by the last edit, with
					// scroll sync off while the caret moves.
					if (!syntaxEditor.Document.ReadOnly)
					{
						m_DisableScrollHandler = true;
						syntaxEditor.Caret.Offset = m_caret;
						m_DisableScrollHandler = false;
					}
					currentEditorLine++;
				};
				syntaxEditor.BeginInvoke(indicatorAddingAction, i);
			}
		}

		/// <summary>
		/// Detaches the edit handler before clearing the text, so the clearing does not reach the
		/// owner as an edit.
		/// </summary>
		public void Release()
		{
			if (!syntaxEditor.Document.ReadOnly)
				syntaxEditor.Document.TextChanged -= DocumentModification;

			syntaxEditor.Document.Text = String.Empty;
		}

		/// <summary>
		/// Returns the line text, or null for orphan lines and for indexes past the document.
		/// </summary>
		public String GetSourceLine(int lineNumber)
		{
			String origLine = null;
			if (lineNumber < syntaxEditor.Document.Lines.Count && !LineHasIndicator(lineNumber, IndicatorType.Orphan))
				return syntaxEditor.Document.Lines[lineNumber].Text;
			return origLine;
		}

		/// <summary>
		/// Saves the caret and scroll positions, then forwards the whole document through
		/// UpdateSource; m_updating blocks nested calls until UpdateSource resets it.
		/// </summary>
		private void DocumentModification(object sender, DocumentModificationEventArgs e)
		{
			if (m_TextModifiedHandler == null)
				return;

			if (m_updating)
				return;

			m_updating = true;

			m_caret = syntaxEditor.Caret.Offset;
			m_vScrollPosition = vScroll.Value;
			m_hScrollPosition = hScroll.Value;

			UpdateSource(true);
		}

		#region Mouse Handling

		private void SyntaxEditorMouseUp(object sender, MouseEventArgs e)
		{
			if (!syntaxEditor.Focused)
				syntaxEditor.Focus();

			if (e.Button == MouseButtons.Right)
				ShowContextMenu(this.PointToScreen(e.Location), false);
		}

		/// <summary>
		/// Only the bare Apps key opens the menu, placed at the bottom right of the character at
		/// the selection end.
		/// </summary>
		private void SyntaxEditorKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Apps || e.Modifiers != Keys.None)
				return;

			Rectangle bounds = syntaxEditor.SelectedView.GetCharacterBounds(syntaxEditor.SelectedView.Selection.EndOffset);
			ShowContextMenu(this.PointToScreen(new Point(bounds.Right, bounds.Bottom)), true);
		}

		/// <summary>
		/// Copies the view's first visible line into vScroll, growing the bar's maximum if needed,
		/// and raises Scroll. The equality test at the start ends the round trip when
		/// VScrollValueChanged moves the view in turn.
		/// </summary>
		private void SyntaxEditorVerticalScroll(object sender, EditorViewEventArgs e)
		{
			if (vScroll.Value == syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex || m_DisableScrollHandler)
				return;

			if (vScroll.Maximum < syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex)
				vScroll.Maximum = syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex;

			vScroll.Value = syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex;

			if (m_ScrollHandler != null && !m_DisableScrollHandler)
				m_ScrollHandler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Mirrors the vertical handler for the horizontal offset, but m_DisableScrollHandler only
		/// stops Scroll here, not the bar update.
		/// </summary>
		private void SyntaxEditorHorizontalScroll(object sender, EditorViewEventArgs e)
		{
			EditorView view = syntaxEditor.SelectedView;
			if (hScroll.Value == view.FirstVisibleX)
				return;

			if (hScroll.Maximum < view.FirstVisibleX)
				hScroll.Maximum = Math.Max(view.HorizontalScrollBarMaximum, view.FirstVisibleX);

			hScroll.Value = view.FirstVisibleX;

			if (m_ScrollHandler != null && !m_DisableScrollHandler)
				m_ScrollHandler(this, EventArgs.Empty);
		}

		/// <summary>
		/// Read-only panes show the comparer context menu and editable ones the editing menu; the
		/// keyboard path uses the overload that takes 0 as its first argument.
		/// </summary>
		private void ShowContextMenu(Point screenPoint, bool fromKeyboard)
		{
			if (syntaxEditor.Document.ReadOnly)
			{
				if (fromKeyboard)
					UIServices.Menu.ShowContextMenu(0, UIPackageGuid.ComparerUI, "ComparerPaneContext", screenPoint);
				else
					UIServices.Menu.ShowContextMenu(UIPackageGuid.ComparerUI, "ComparerPaneContext", screenPoint);
			}
			else
			{
				if (fromKeyboard)
					UIServices.Menu.ShowContextMenu(0, UIPackageGuid.ComparerUI, "EditablePaneContext", screenPoint);
				else
					UIServices.Menu.ShowContextMenu(UIPackageGuid.ComparerUI, "EditablePaneContext", screenPoint);
			}
		}

		#endregion

		private void FixCaretPosition()
		{
			if (LinesCount <= 0 || syntaxEditor.Caret.DocumentPosition.Line < LinesCount)
				return;

			int startOffset = syntaxEditor.SelectedView.Selection.TextRange.StartOffset;
			int endOffset = syntaxEditor.Caret.Offset = syntaxEditor.Document.Lines[LinesCount - 1].EndOffset; //The caret cannot be in  the "fake" line.
			syntaxEditor.SelectedView.ScrollToCaret();

			if (startOffset >= endOffset)
				return;

			syntaxEditor.SelectedView.Selection.StartOffset = startOffset;
			syntaxEditor.SelectedView.Selection.EndOffset = endOffset;
		}

		/// <summary>
		/// Copies the given style's settings onto the language style with the same key; keys the
		/// current language does not define are skipped.
		/// </summary>
		public void TryUpdateHighlightingStyle(Jalnora.Architecture.UI.Framework.Language.IHighlightingStyle highlightingStyle)
		{
			if (highlightingStyle == null || !syntaxEditor.Document.Language.HighlightingStyles.Contains(highlightingStyle.Key))
				return;

			ActiproSoftware.SyntaxEditor.HighlightingStyle style = syntaxEditor.Document.Language.HighlightingStyles[highlightingStyle.Key];
			style.BackColor = highlightingStyle.BackColor;
			style.Bold = highlightingStyle.Bold ? ActiproSoftware.ComponentModel.DefaultableBoolean.True : ActiproSoftware.ComponentModel.DefaultableBoolean.False;
			style.BorderColor = highlightingStyle.BorderColor;
			style.BorderCornerStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromCornerStyle(highlightingStyle.BorderCornerStyle);
			style.BorderStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromLineStyle(highlightingStyle.BorderStyle);
			style.ForeColor = highlightingStyle.ForeColor;
			style.Italic = highlightingStyle.Italic ? ActiproSoftware.ComponentModel.DefaultableBoolean.True : ActiproSoftware.ComponentModel.DefaultableBoolean.False;
			style.Name = highlightingStyle.Name;
		}

		public void UpdateConfiguration(ILanguageConfig config)
		{
			syntaxEditor.LineNumberMarginVisible = true;

			UpdateMarginWidth(config);
			UpdateTabSize(config);
			UpdateFont(config);
			// Outlining is turned off, so folding cannot hide lines and break the line alignment
			// between panes.
			syntaxEditor.Document.Outlining.Mode = OutliningMode.None;
		}

		public void UpdateFont(IBasicLanguageConfig config)
		{
			using (new DocumentUpdatingLanguage(syntaxEditor.Document))
			{
				// The using captures the old font and disposes it after the new one is assigned.
				using (syntaxEditor.Font)
				{
					syntaxEditor.Font = config.Font;
				}
			}
		}

		public void UpdateMarginWidth(IBasicLanguageConfig config)
		{
			syntaxEditor.LineNumberMarginWidth = config.LineNumbersMarginWidth;
		}

		public void UpdateTabSize(IBasicLanguageConfig config)
		{
			syntaxEditor.Document.TabSize = config.TabSize;
		}

		/// <summary>
		/// Must be paired with AfterHighlightUpdate; between the two calls, selection handling is
		/// off, so re-highlighting does not move Position or raise PositionChanged.
		/// </summary>
		public void BeforeHighlightUpdate()
		{
			syntaxEditor.Document.Language.IsUpdating = true;
			m_HandlingSelection = true;

			if (m_Lines != null)
				syntaxEditor.SelectionChanged -= SyntaxEditorSelectionChanged;
		}

		public void AfterHighlightUpdate()
		{
			syntaxEditor.Document.Language.IsUpdating = false;
			m_HandlingSelection = false;
			FixCaretPosition();

			if (m_Lines != null)
				syntaxEditor.SelectionChanged += SyntaxEditorSelectionChanged;
		}

		/// <summary>
		/// Runs Find or MarkAll on the editor view, and other action types produce null. MarkAll
		/// marks with bookmarks or with GrammarErrorSpanIndicator spans depending on
		/// MarkWithBookmarks.
		/// </summary>
		private IFindReplaceResult PerformFindReplace(IFindReplaceOptions options, FindReplaceActionType actionType)
		{
			ActiproSoftware.SyntaxEditor.FindReplaceOptions findReplaceOptions = CreateFindReplaceOptions(options);
			FindReplaceResultSet findReplaceResults = null;
			switch (actionType)
			{
				case FindReplaceActionType.Find:
					findReplaceResults = syntaxEditor.SelectedView.FindReplace.Find(findReplaceOptions);
					break;
				case FindReplaceActionType.MarkAll:
					findReplaceResults = options.MarkWithBookmarks ?
						syntaxEditor.SelectedView.FindReplace.MarkAll(findReplaceOptions) :
						syntaxEditor.SelectedView.FindReplace.MarkAll(findReplaceOptions, typeof(GrammarErrorSpanIndicator));
					break;
			}
			if (findReplaceResults != null)
				return new Jalnora.FrameworkDE.FindReplace.FindReplaceResult(findReplaceResults.Count, findReplaceResults.PastSearchStartOffset, findReplaceResults.PastDocumentEnd, findReplaceResults.ReplaceOccurred);

			return null;
		}

		private static ActiproSoftware.SyntaxEditor.FindReplaceOptions CreateFindReplaceOptions(IFindReplaceOptions options)
		{
			ActiproSoftware.SyntaxEditor.FindReplaceOptions findReplaceOptions = new ActiproSoftware.SyntaxEditor.FindReplaceOptions();
			findReplaceOptions.ChangeSelection = options.ChangeSelection;
			findReplaceOptions.FindText = options.FindText;
			findReplaceOptions.MatchCase = options.MatchCase;
			findReplaceOptions.MatchWholeWord = options.MatchWholeWord;
			findReplaceOptions.ReplaceText = options.ReplaceText;
			findReplaceOptions.SearchHiddenText = options.SearchHiddenText;
			findReplaceOptions.SearchInSelection = options.SearchInSelection;

			// ExactSearch takes precedence when both flags are set, and a type with neither flag
			// becomes a regular expression search.
			if ((options.SearchType & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.ExactSearch) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.ExactSearch)
				findReplaceOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.Normal;
			else if ((options.SearchType & Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Wildcard) == Jalnora.Architecture.UI.Framework.Services.FindReplaceSearchType.Wildcard)
				findReplaceOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.Wildcard;
			else
				findReplaceOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.RegularExpression;

			findReplaceOptions.SearchUp = options.SearchUp;
			return findReplaceOptions;
		}

		/// <summary>
		/// Disposes the find dialog as soon as it closes, because Exec creates a new one on each
		/// Find.
		/// </summary>
		private static void CurrentDialogClose(object sender, EventArgs e)
		{
			((Form)sender).Dispose();
		}

		/// <summary>
		/// Moves the view to the bar's value and raises Scroll unless sync is suppressed.
		/// </summary>
		private void VScrollValueChanged(object sender, EventArgs e)
		{
			if (syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex == vScroll.Value)
				return;

			syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = vScroll.Value;

			if (m_ScrollHandler != null && !m_DisableScrollHandler)
				m_ScrollHandler(this, EventArgs.Empty);
		}

		private void HScrollValueChanged(object sender, EventArgs e)
		{
			// Clamps the bar to the view's horizontal maximum before applying it, because
			// SyntaxEditorSelectionChanged and SyntaxEditorHorizontalScroll can raise
			// hScroll.Maximum past the view's current maximum.
			if (hScroll.Value > syntaxEditor.SelectedView.HorizontalScrollBarMaximum)
				hScroll.Value = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;

			if (syntaxEditor.SelectedView.FirstVisibleX == hScroll.Value)
				return;

			syntaxEditor.SelectedView.FirstVisibleX = hScroll.Value;

			if (m_ScrollHandler != null && !m_DisableScrollHandler)
				m_ScrollHandler(this, EventArgs.Empty);
		}

		#region IScrollableDiffPane Members

		public Point ScrollPosition
		{
			// Pairs the view's FirstVisibleX with the first visible line index.
			get { return new Point(syntaxEditor.SelectedView.FirstVisibleX, this.FirstVisibleLine); }
			set
			{
				EditorView view = syntaxEditor.SelectedView;
				view.FirstVisibleX = value.X;
				view.FirstVisibleDisplayLineIndex = value.Y;
			}
		}

		public void ScrollToLineIndex(int lineIndex, bool forced)
		{
			int firstLine = FirstVisibleLine;
			int maxLines = this.MaxVisibleLines;
			int lastLine = firstLine + (maxLines - 1);

			if (lineIndex < firstLine || forced)
			{
				syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = lineIndex;
			}
			else if (lineIndex > lastLine)
			{
				syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = Math.Min(lineIndex, LinesCount) - maxLines + 1;
			}
		}

		public void RedrawView()
		{
		}

		public SourceDiffPane DiffPane { get { return this; } }

		public int MaxVisibleLines { get { return syntaxEditor.SelectedView.VisibleDisplayLineCount; } }

		public int FirstVisibleLine { get { return syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex; } }

		/// <summary>
		/// Subscribers are kept in m_ScrollHandler and invoked directly by the scroll handlers.
		/// </summary>
		event EventHandler IScrollableDiffPane<SourceDiffPane>.Scroll
		{
			add { m_ScrollHandler += value; }
			remove { m_ScrollHandler -= value; }
		}

		public event EventHandler MaxVisibleLinesChanged;


		void IScrollableDiffPane<SourceDiffPane>.SuspendLayout()
		{
			base.SuspendLayout();
		}

		void IScrollableDiffPane<SourceDiffPane>.ResumeLayout(bool performLayout)
		{
			base.ResumeLayout(performLayout);
		}

		String IScrollableDiffPane<SourceDiffPane>.Name
		{
			get { return this.Name; }
			set { this.Name = value; }
		}

		#endregion

		private bool LineHasIndicator(int index, IndicatorType type)
		{
			return LineHasIndicator(syntaxEditor.Document.Lines[index], type);
		}

		/// <summary>
		/// An indicator counts only when its span starts at the line's start offset, so a span
		/// running in from another line is not counted; orphan indicators are recognised by type,
		/// the others by layer name.
		/// </summary>
		private bool LineHasIndicator(DocumentLine line, IndicatorType type)
		{
			foreach (Indicator indicator in line.GetAllVisibleIndicators())
			{
				SpanIndicator spanIndicator = indicator as SpanIndicator;

				if (type == IndicatorType.Diff && indicator.Name == INDICATORS_LAYER)
				{
					if (spanIndicator.TextRange.StartOffset == line.StartOffset)
						return true;
				}
				if (type == IndicatorType.Ignore && indicator.Name == IGNORE_INDICATORS_LAYER)
				{
					if (spanIndicator.TextRange.StartOffset == line.StartOffset)
						return true;
				}
				if (type == IndicatorType.Orphan && indicator is OrphanLineIndicator)
				{
					if (spanIndicator.TextRange.StartOffset == line.StartOffset)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Builds both sides from the editor. The left list holds what the user sees, and the right
		/// list holds the same lines, except that ignored lines carry the original text from the
		/// provider.
		/// </summary>
		private void UpdateSource(bool reloadEditor)
		{
			IList<String> leftLines = new List<String>();
			IList<String> rightLines = new List<String>();

			//The editor control has always the last line to hold the control and ProcessChange doesn't handle empty lines, so we need to ignore
			//the last line to not have an empty line with the last line added, except when it is an empty file (with one line).
			int iters = ((syntaxEditor.Document.Lines.Count == 1) ? 1 : syntaxEditor.Document.Lines.Count - 1);
			for (int i = 0; i < iters; i++)
			{
				DocumentLine docLine = syntaxEditor.Document.Lines[i];
				bool ignored = LineHasIndicator(docLine, IndicatorType.Ignore);
				// A left line is kept unless it is an empty orphan line, so orphan lines the user
				// has typed into are kept.
				bool addLeftLine =
					docLine.Text != String.Empty ||
					!LineHasIndicator(docLine, IndicatorType.Orphan);
				if (addLeftLine)
					leftLines.Add(docLine.Text);

				// With the lines "a", an ignored "b2" whose original is "b", and an empty orphan,
				// the left list is a, b2 and the right list is a, b.
				if (ignored)
				{
					String origLine = m_OriginalLineSourceProvider(i);
					if (origLine != null)
						rightLines.Add(origLine); //Add the original line
				}
				else if (addLeftLine)
					rightLines.Add(docLine.Text); //Add the new line
			}
			// Clears m_updating afterwards, which reopens DocumentModification for the next edit.
			m_TextModifiedHandler(reloadEditor, leftLines, rightLines);

			m_updating = false;
		}

		/// <summary>
		/// Set only by the editable constructor, like m_TextModifiedHandler.
		/// </summary>
		private Func<int, String> m_OriginalLineSourceProvider;
		private Brush m_IncludedOrphanBrush;
		private Brush m_IgnoredOrphanBrush;
		private DiffViewPosition m_Position;
		private Action<bool, IList<String>, IList<String>> m_TextModifiedHandler;

		#region local IndicatorType enum

		/// <summary>
		/// Kinds of span that LineHasIndicator can look for on a line.
		/// </summary>
		private enum IndicatorType
		{
			Diff,
			Ignore,
			Orphan
		}

		#endregion
	}
}
