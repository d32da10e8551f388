/*
 * Shows one revision's source text read-only in a syntax editor, with blame information painted
 * over it. Callers set Lines (or call LoadDocument) to fill the editor, then report revisions
 * through AllRevisionsLoaded or UpdateLines; each line is tinted with its revision colour and
 * given a tooltip and a revision id. Hovering or clicking the margins highlights all lines of a
 * revision. Custom scroll bars are kept in step with the editor view, and the Scroll event lets
 * other panes follow. Most document changes are posted with BeginInvoke, so they run later on the
 * editor's UI thread, in the order they were posted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Comparer;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.FrameworkDE.Comparer.Helpers;
using Jalnora.FrameworkDE.FindReplace;
using Jalnora.FrameworkDE.Text;
using Jalnora.Packages.Comparer.UI.Helpers;
using ActiproSoftware.ComponentModel;
using Jalnora.FrameworkDE.Comparer.Blame.Helpers;
namespace Jalnora.Packages.Comparer.UI.DiffPanes
{
    internal partial class SourceBlamePane : UserControl, IDiffPane, ICommandTarget, IScrollableDiffPane<SourceBlamePane>
    {
        /// <summary>
        /// Only PositionChanged, MaxVisibleLinesChanged and LinesChanged are raised in this class;
        /// LineClicked and LineDoubleClicked are declared to satisfy the pane contract.
        /// </summary>
        public event EventHandler PositionChanged, LineClicked, LineDoubleClicked;
        public event EventHandler MaxVisibleLinesChanged;
        public event EventHandler LinesChanged;
        /// <summary>
        /// Adding or removing a handler throws InvalidOperationException, so callers must not
        /// subscribe to this event on a blame pane.
        /// </summary>
        event EventHandler IDiffPane.MinimumSizeChanged
        {
            add { throw new InvalidOperationException(); }
            remove { throw new InvalidOperationException(); }
        }
        /// <summary>
        /// Batched updates need no special handling here, so both calls do nothing.
        /// </summary>
        void IDiffPane.BeginUpdate() { }
        void IDiffPane.EndUpdate() { }
        /// <summary>
        /// Height in pixels of one display line, taken from the editor's current view.
        /// </summary>
        float IDiffPane.LineHeight
        {
            get { return syntaxEditor.SelectedView.DisplayLineHeight; }
        }
        /// <summary>
        /// The blame pane has no leading offset, so line zero is always the first line.
        /// </summary>
        int IDiffPane.FirstLineStart
        {
            get { return 0; }
        }
        /// <summary>
        /// The model behind the document: index i in m_Lines matches document line i, and
        /// LinesCount comes from it.
        /// </summary>
        DiffViewLines m_Lines;
        /// <summary>
        /// Re-entrancy guard: while true, selection events are ignored and the Position and
        /// FocusedIndex setters do nothing.
        /// </summary>
        bool m_HandlingSelection;
        /// <summary>
        /// Span indicator layer holding the revision tints and orphan-line markers; it is replaced
        /// as a whole in Clear.
        /// </summary>
        SpanIndicatorLayer m_Indicators;
        /// <summary>
        /// Zero-based line index to tooltip text, shown when the line number margin is hovered.
        /// </summary>
        Dictionary<int, string> m_TooltipMapping;
        /// <summary>
        /// Zero-based line index to revision id; drives margin highlighting and the revision passed
        /// to the context menu.
        /// </summary>
        Dictionary<int, int> m_LineRevisionMapping;
        /// <summary>
        /// Indexes that already have revision data; checked before the Dictionary.Add calls so a
        /// line is never added twice to the two maps.
        /// </summary>
        HashSet<int> m_LinesAlreadyProcessed = new HashSet<int>();
      
        /// <summary>
        /// Set while the client area is under 100 pixels in either direction, so that the next
        /// larger size lays out the child controls again.
        /// </summary>
        bool m_FixLayout;
        /// <summary>
        /// Static, so one set of find options (including the last search text) is shared by every
        /// instance of this pane.
        /// </summary>
        static IFindReplaceOptions m_FindReplaceOptions;
        /// <summary>
        /// Counts every entry of m_Lines at load time; it is the upper bound for GoToLine and
        /// decides whether that command is enabled.
        /// </summary>
        int m_NonEmptyLines;
        /// <summary>
        /// Handlers added through the explicit IScrollableDiffPane Scroll event; invoked after any
        /// scroll the pane performs.
        /// </summary>
        EventHandler m_ScrollHandler;
        /// <summary>
        /// Supplies the colour used when GetBlameLine builds a BlameViewLine.
        /// </summary>
        Func<DiffViewLine, Color> m_ColorProvider;
        /// <summary>
        /// Revision id under the mouse in the margin, or -1 when none.
        /// </summary>
        int m_CurrentlyHoveringRevision = -1;
        /// <summary>
        /// Revision pinned by a click in the line number margin, or -1 when none; its lines are
        /// marked DeepSkyBlue.
        /// </summary>
        int m_CurrentlyHighlightedRevision = -1;
        DiffViewPosition m_Position;
        /// <summary>
        /// colorProvider is stored for GetBlameLine and is not called here.
        /// </summary>
        public SourceBlamePane(Func<DiffViewLine, Color> colorProvider)
        {
            InitializeComponent();
            m_Position = DiffViewPosition.Empty;
            // Same layer name and value that Clear uses when it rebuilds the layer.
            m_Indicators = new SpanIndicatorLayer("Diff", 1000);
            m_TooltipMapping = new Dictionary<int, string>();
            // The layer must be added to the document before indicators placed in it become
            // visible.
            this.syntaxEditor.Document.SpanIndicatorLayers.Add(m_Indicators);
            this.m_ColorProvider = colorProvider;
            this.m_LineRevisionMapping = new Dictionary<int, int>();
         
        }

        /// <summary>
        /// Removes all revision indicators and the revision information already loaded.
        /// </summary>
        public void Clear()
        {
            // The layer is replaced rather than emptied, so no earlier tint survives, and the
            // three maps are reset together so later revision calls can process every line again.
            this.syntaxEditor.Document.SpanIndicatorLayers.Clear();
            m_Indicators = new SpanIndicatorLayer("Diff", 1000);
            this.syntaxEditor.Document.SpanIndicatorLayers.Add(m_Indicators);
            m_LineRevisionMapping.Clear();
            m_LinesAlreadyProcessed.Clear();
            m_TooltipMapping.Clear();
        }

        #region Implementation of IDiffPane

        /// <summary>
        /// This method is call in case the control is creating a "blame" diff view.
        /// </summary>
        /// <param name="source">Text representation of the revision version as <see cref="DiffViewLines"/></param>
        public void LoadDocument(DiffViewLines source)
        {
            // Fills the editor only; m_Lines is left as it is, so LinesCount, GoToLine and the
            // revision methods still work from whatever Lines holds.
            string text = string.Empty;
            var builder = new StringBuilder();
            foreach (DiffViewLine item in source)
            {
                builder.AppendLine(item.Text);

            }
            text = builder.ToString();
            this.SetSource(text);
        }

        //Tooltip revision info and highlights the lines when the mouse cursor hovered the revision info.
        private void EditorViewMouseHover(object sender, EditorViewMouseEventArgs e)
        {
            // Over the line number margin the tooltip and the hover highlight are shown; the
            // selection margin gets only the highlight; anywhere else all margin marks are
            // cleared.
            SyntaxEditorHitTestTarget hitTestTarget = e.HitTestResult.Target;
            switch (hitTestTarget)
            {
                case SyntaxEditorHitTestTarget.LineNumberMargin:
                    string toolTipText = string.Empty;

                    // Lines without revision data keep the default tooltip.
                    if (m_TooltipMapping.TryGetValue(e.HitTestResult.DisplayLineIndex, out toolTipText))
                    {
                        e.ToolTipText = toolTipText;
                    }
                    HighlightRevisionLines(e, false);
                    break;
                case SyntaxEditorHitTestTarget.SelectionMargin:
                    HighlightRevisionLines(e, false);
                    break;

                default:
                    // Clears every mark, including a pinned revision, and resets the hover state
                    // to -1.
                    foreach (var item in syntaxEditor.Document.Lines)
                    {
                        ((DocumentLine)item).SelectionMarginMarkColor = Color.Empty;
                        m_CurrentlyHoveringRevision = -1;
                    }
                    break;
            }
        }

        //Highlights all lines with the same revision base color
        private void HighlightRevisionLines(EditorViewMouseEventArgs e, bool persistMarking)
        {
            // Hit-tested display index is used directly as a document line index and as the key
            // into m_LineRevisionMapping.
            DocumentLine documentLine = syntaxEditor.Document.Lines[e.HitTestResult.DisplayLineIndex];
            int lineIdentifier;
            // Lines with no revision data leave the highlight unchanged.
            if (m_LineRevisionMapping.TryGetValue(e.HitTestResult.DisplayLineIndex, out lineIdentifier))
            {
                // A click (persistMarking true) toggles the pinned revision: clicking a new
                // revision pins it, clicking the pinned one again clears every mark and unpins it.
                if (persistMarking)
                {
                    if (m_CurrentlyHighlightedRevision != lineIdentifier)
                    {
                        m_CurrentlyHighlightedRevision = lineIdentifier;
                    }
                    else
                    {
                        foreach (var item in syntaxEditor.Document.Lines)
                            ((DocumentLine)item).SelectionMarginMarkColor = Color.Empty;
                        m_CurrentlyHighlightedRevision = -1;

                        return;
                    }
                }
                // A hover on the revision already hovered does nothing, which avoids repainting
                // all lines on every mouse-hover event; a click always repaints.
                if (m_CurrentlyHoveringRevision != lineIdentifier || persistMarking)
                {
                    m_CurrentlyHoveringRevision = lineIdentifier;

                    if (m_CurrentlyHoveringRevision != -1)
                    {
                        // On a click all mapped lines are cleared; on a hover only lines outside
                        // the pinned revision are cleared, so the pinned marks stay visible while
                        // the mouse moves.
                        foreach (DocumentLine item in syntaxEditor.Document.Lines)
                        {
                            int revision;
                            if (m_LineRevisionMapping.TryGetValue(item.Index, out revision))
                            {
                                if (m_CurrentlyHighlightedRevision != revision || persistMarking)
                                {
                              
                                    item.SelectionMarginMarkColor = Color.Empty;
                                }
                            }
                        }
                    }

                    // Pinned colour wins when the hovered and pinned revision are the same.
                    // Example: pinned 7, hover 9: lines of 7 become DeepSkyBlue, lines of 9
                    // LightBlue, others stay clear.
                    foreach (var item in m_LineRevisionMapping)
                    {
                        if (item.Value == m_CurrentlyHighlightedRevision)
                        {
                            syntaxEditor.Document.Lines[item.Key].SelectionMarginMarkColor = Color.DeepSkyBlue;

                        }
                        else if (item.Value  == lineIdentifier)
                        {
                            syntaxEditor.Document.Lines[item.Key].SelectionMarginMarkColor = Color.LightBlue;
                        }

                    }
                }
            }
          
        }

        /// <summary>
        /// Rebuilds the document text from m_Lines; removeHandler must be true only when a previous
        /// call attached SyntaxEditorSelectionChanged, so the handler is never attached twice.
        /// </summary>
        void InitDocument(bool removeHandler)
        {
            m_NonEmptyLines = 0;

            if (removeHandler)
                this.syntaxEditor.SelectionChanged -= new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.SyntaxEditorSelectionChanged);

            string text = string.Empty;
            if (m_Lines != null)
            {
                var builder = new StringBuilder();
                foreach (DiffViewLine item in m_Lines)
                {
                    // Incremented for every line, with no test on the line's content.
                    m_NonEmptyLines++;
                    builder.AppendLine(item.Text);

                }
                text = builder.ToString();
            }
            // With m_Lines null the document is set to an empty string and no selection handler is
            // attached.
            this.SetSource(text);
            if (m_Lines != null)
                this.syntaxEditor.SelectionChanged += new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.SyntaxEditorSelectionChanged);

        }

        /// <summary>
        /// Re-lays out the editor and both scroll bars by hand once the pane is large enough, then
        /// resizes the scroll ranges.
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Thickness in pixels given to both custom scroll bars, matching the size the designer
            // gives them.
            const int scrollBarSize = 17;
            Size clientSize = this.ClientSize;
            // True when the current client size would put a bar partly outside the visible area.
            bool scrollBarsMisplaced = vScroll.Location.X > clientSize.Width - scrollBarSize
                || hScroll.Location.Y > clientSize.Height - scrollBarSize;

            // Below 100 pixels layout is deferred; the flag makes the next size of at least 100
            // pixels run the layout block.
            if (clientSize.Height < 100 || clientSize.Width < 100)
                m_FixLayout = true;
            else if (m_FixLayout || scrollBarsMisplaced)
            {
                m_FixLayout = false;

                // Anchors are removed while bounds are set and re-applied afterwards, so the
                // anchoring works from the new bounds rather than moving the control during the
                // change.
                syntaxEditor.Anchor = AnchorStyles.None;
                syntaxEditor.Location = Point.Empty;
                syntaxEditor.Size = clientSize - new Size(scrollBarSize, scrollBarSize);
                syntaxEditor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                hScroll.Anchor = AnchorStyles.None;
                hScroll.Location = new Point(0, clientSize.Height - scrollBarSize);
                hScroll.Size = new Size(clientSize.Width - scrollBarSize, scrollBarSize);
                hScroll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                vScroll.Anchor = AnchorStyles.None;
                vScroll.Location = new Point(clientSize.Width - scrollBarSize, 0);
                vScroll.Size = new Size(scrollBarSize, clientSize.Height - scrollBarSize);
                vScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            }

            // The vertical bar is active only when the model has more lines than fit. Example: 200
            // lines and a LargeChange of 10 give a Maximum of 200 - 10 + 4 = 194.
            vScroll.Enabled = syntaxEditor.SelectedView.VisibleDisplayLineCount < LinesCount;
            vScroll.Maximum = vScroll.Enabled ? LinesCount - vScroll.LargeChange + 4 : 0;
            hScroll.Maximum = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;
            // Lets listeners react to a change in how many lines fit after a resize.
            if (MaxVisibleLinesChanged != null)
                MaxVisibleLinesChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Text is applied later on the editor's UI thread, so Document.Text is not yet updated
        /// when this method returns.
        /// </summary>
        void SetSource(string text)
        {
            Action action = new Action(() =>
            {
                this.syntaxEditor.Document.Text = text;
                // AppendLine ends the text with a line break, which leaves an empty last document
                // line; its number is blanked so it does not look like a source line.
                int lastIndex = syntaxEditor.Document.Lines.Count - 1;
                
                if (lastIndex  >= 0)
                    syntaxEditor.Document.Lines[lastIndex].CustomLineNumber = string.Empty;
            });
            this.syntaxEditor.BeginInvoke(action);
        }

        /// <summary>
        /// How many lines the pane contains.
        /// </summary>
        public int LinesCount
        {
            get
            {
                // Counts model lines only, so the extra empty document line created by the
                // trailing line break is not included.
                if (m_Lines == null)
                    return 0;
                return m_Lines.Count;
            }
        }

        /// <summary>
        /// The current view position in the document, this position is not Differs by line segments.
        /// </summary>
        public DiffViewPosition Position
        {
            get { return m_Position; }
            set
            {
                // Skipped while a selection event is being handled, and when the position is
                // unchanged; m_Position itself is updated only in SyntaxEditorSelectionChanged,
                // not here.
                if (m_HandlingSelection || value == m_Position)
                    return;

                DocumentLine line = syntaxEditor.Document.Lines[value.Line];
                // The column is clamped to the line length so a column taken from a longer line
                // cannot point past its end.
                int column = Math.Min(value.Column, line.Length);
                var position = new DocumentPosition(value.Line, column);
                syntaxEditor.Caret.Offset = syntaxEditor.Document.PositionToOffset(position);

            }
        }
        /// <summary>
        /// Gets or sets  the lines to be showed on the view.
        /// </summary>
        public DiffViewLines Lines
        {
            get { return m_Lines; }
            set
            {
                // Assigning the same reference does nothing, so the document is not rebuilt and
                // LinesChanged is not raised.
                if (m_Lines == value)
                    return;
                // The selection handler was attached only if the previous model was non-null, so
                // only then does it need removing.
                bool shouldRemoveHandler = m_Lines != null;
                m_Lines = value;

                InitDocument(shouldRemoveHandler);
                if (LinesChanged != null)
                    LinesChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Gives every line not yet covered by UpdateLines the revision in revisionInfo, marking it
        /// RevisionChanged, filling both maps and tinting it with the revision colour.
        /// </summary>
        public void AllRevisionsLoaded(Jalnora.Architecture.UI.Framework.Services.Comparer.BlameRevisionInfo revisionInfo)
        {

            Action action = new Action(() =>
            {
                // Starting at -2 makes the first processed line always count as the start of a
                // block, because any index i gives i + 2 > 1.
                int previousLineNumber = -2;
                // The loop reads m_Lines when the posted action runs, not when this method is
                // called.
                for (int i = 0; i < m_Lines.Count; i++)
                {
                    if (!m_LinesAlreadyProcessed.Contains(i))
                    {
                        DiffViewLine line = m_Lines[i];
                        DocumentLine linedoc = syntaxEditor.Document.Lines[i];
                        line.LineType = NodeType.RevisionChanged;
                        m_LinesAlreadyProcessed.Add(i);

                        //Fill tooltip mapping
                        string toolTipMessage = BlameRevisionTextHelper.GetToolTipSourceEditor(revisionInfo);
                        m_TooltipMapping.Add(i, toolTipMessage);
                        m_LineRevisionMapping.Add(i, revisionInfo.RevisionId);
                        

                        var indicatorRange = new HighlightingStyleSpanIndicator("Diff",
                            new ActiproSoftware.SyntaxEditor.HighlightingStyle("Diff", null, Color.Empty, revisionInfo.Color));

                        // EndOffset + 1 stretches the tint over the line terminator so the whole
                        // line row is coloured.
                        var range = new TextRange(linedoc.StartOffset, linedoc.EndOffset + 1);
                        m_Indicators.Add(indicatorRange, range, false);
                        // The first line of each block of consecutive processed lines gets the
                        // revision label; the rest show just their number. Example: processing 3,
                        // 4 and 7 labels 3, shows 4 plainly, and labels 7 again after the gap.
                        linedoc.CustomLineNumber = (i - previousLineNumber) > 1
                            ? BlameRevisionTextHelper.GetLineLabel(revisionInfo, line.Number.ToString())
                            : line.Number.ToString();
                        previousLineNumber = i;
                    }
                }

            });
            this.syntaxEditor.BeginInvoke(action);
        }
        /// <summary>
        /// lineNumbers are one-based (index = v - 1); each listed line not already processed gets
        /// revisionInfo, and later calls or AllRevisionsLoaded never overwrite it.
        /// </summary>
        public void UpdateLines(List<int> lineNumbers, BlameRevisionInfo revisionInfo)
        {

            Action action = new Action(() =>
            {
                // Blocks are judged within this call's list only, and the list order matters.
                // Example: 10, 11, 12 gives indexes 9, 10, 11: 9 gets the label, 10 and 11 show
                // their numbers.
                int previousLineNumber = -2;
                foreach (var v in lineNumbers)
                {
                    // Number 1 maps to document and model index 0.
                    int index = v - 1;
                    if (!m_LinesAlreadyProcessed.Contains(index))
                    {
                        m_LinesAlreadyProcessed.Add(index);
                        //Fill tooltip mapping
                        string toolTipMessage = BlameRevisionTextHelper.GetToolTipSourceEditor(revisionInfo);
                        m_TooltipMapping.Add(index, toolTipMessage);
                        m_LineRevisionMapping.Add(index, revisionInfo.RevisionId);
                        DiffViewLine line = m_Lines[index];
                        line.LineType = NodeType.RevisionChanged;
                        DocumentLine linedoc = syntaxEditor.Document.Lines[index];
                        linedoc.CustomLineNumber = (index - previousLineNumber) > 1
                            ? BlameRevisionTextHelper.GetLineLabel(revisionInfo, line.Number.ToString())
                            : line.Number.ToString(); 
                        // Same full-line tint as in AllRevisionsLoaded, including the line
                        // terminator.
                        TextRange range = new TextRange(linedoc.StartOffset, linedoc.EndOffset + 1);
                        var indicatorRevision = new HighlightingStyleSpanIndicator("Diff",
                            new ActiproSoftware.SyntaxEditor.HighlightingStyle("Diff", null, Color.Empty, revisionInfo.Color));
                        m_Indicators.Add(indicatorRevision, range, false);
                        
                        previousLineNumber = index;

                    }
                }
            });
            this.syntaxEditor.BeginInvoke(action);
        }
        /// <summary>
        /// Current focused line index
        /// Used to obtain and move caret to a different line of text.
        /// </summary>
        public int FocusedIndex
        {
            // Read from the cached m_Position, so it reflects the last handled selection change
            // rather than a caret move still pending.
            get { return Position.Line; }
            set
            {
                // Ignored during selection handling and when the caret is already on that line,
                // which stops feedback loops between synced panes.
                if (m_HandlingSelection)
                    return;

                if (syntaxEditor.Caret.DocumentPosition.Line == value)
                    return;

                DocumentLine line = syntaxEditor.Document.Lines[value];
                // Keeps the caret's current column, clamped to the target line's length.
                int column = Math.Min(syntaxEditor.Caret.DocumentPosition.Character, line.Length);
                var position = new DocumentPosition(value, column);
                syntaxEditor.Caret.Offset = syntaxEditor.Document.PositionToOffset(position);
            }
        }

        /// <summary>
        /// The current syntax language being used.  SyntaxEditor fires an event every time is assigned.
        /// </summary>
        public SyntaxLanguage SyntaxLanguage
        {
            get { return syntaxEditor.Document.Language; }
            set
            {
                // Replaces the language on the document; the highlighting update that follows runs
                // inside the editor.
                this.syntaxEditor.Document.Language = value;
            }
        }

        #endregion

        #region Implementation of ICommandTarget

        /// <summary>
        /// Returning true tells the caller this pane answered for the command; false leaves it to
        /// other targets.
        /// </summary>
        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.SelectAll || cmdKey == CommandKeys.Core.Find)
            {
                status.State = CommandState.Enabled;
                return true;
            }
            if (cmdKey == CommandKeys.Core.GoToLine)
            {
                // GoToLine is offered only when the model has at least one line.
                status.Enable(m_NonEmptyLines > 0);
                return true;
            }
            if (cmdKey == CommandKeys.Core.Copy)
            {
                // Copy needs a non-empty selection that covers at least one line that is not an
                // orphan (Number -1).
                status.Enable((syntaxEditor.SelectedView.Selection.Length > 0) && GetSelectedLines().Any());
                return true;
            }
            return false;
        }

        public bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == CommandKeys.Core.Copy)
            {
                // Lines are joined with no separator; each line but the last one carries its own
                // line break, because GetSelectedLines ends full lines at EndOffset + 1.
                StringBuilder text = new StringBuilder();
                foreach (string line in GetSelectedLines())
                    text.Append(line);
                Clipboard.SetText(text.ToString(), TextDataFormat.UnicodeText);
                return true;
            }
            else if (cmdKey == CommandKeys.Core.SelectAll)
            {
                // Selects from the start of the first model line to the end of the last, leaving
                // out the trailing empty document line.
                if (LinesCount > 0)
                {
                    syntaxEditor.SelectedView.Selection.StartOffset = syntaxEditor.Document.Lines[0].StartOffset;
                    syntaxEditor.SelectedView.Selection.EndOffset = syntaxEditor.Document.Lines[LinesCount - 1].EndOffset;
                }
                return true;
            }
            else if (cmdKey == CommandKeys.Core.Find)
            {
                // Created on first use and then kept, so the dialog reopens with the previous
                // search settings.
                if (m_FindReplaceOptions == null)
                    m_FindReplaceOptions = new Jalnora.FrameworkDE.FindReplace.FindReplaceOptions();

                // The search text is prefilled from the selection, or else from the non-whitespace
                // token at the caret; otherwise the previous text stays.
                if (this.syntaxEditor.SelectedView.Selection.Length > 0)
                    m_FindReplaceOptions.FindText = syntaxEditor.SelectedView.SelectedText;
                else
                {
                    IToken token = this.syntaxEditor.SelectedView.GetCurrentToken();
                    if (token != null && !token.IsWhitespace)
                        m_FindReplaceOptions.FindText = syntaxEditor.Document.GetTokenText(token);
                }

                Jalnora.Architecture.UI.Framework.Services.FindForm currentDialog = new Jalnora.FrameworkDE.FindReplace.FindForm(this.PerformFindReplace, m_FindReplaceOptions);
                // The dialog is disposed when it closes, so each Find command builds a new one.
                currentDialog.Closed += CurrentDialogClose;
                if (!currentDialog.Visible)
                    currentDialog.Show(this);
                else
                    currentDialog.Focus();
                return true;
            }
            else if (cmdKey == CommandKeys.Core.GoToLine)
            {
                // The dialog starts at the focused line in one-based form and is bounded by
                // m_NonEmptyLines.
                using (GoToLineForm dlg = new GoToLineForm(m_NonEmptyLines, FocusedIndex + 1))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        int selLine = dlg.SelectedLine;
                        // Finds the first index at or after the chosen line whose Number matches
                        // it, treating SelectedLine as zero-based. Example: SelectedLine 4 looks
                        // for Number 5, starting at index 4.
                        for (int i = selLine; i < LinesCount; i++)
                        {
                            DiffViewLine line = Lines[i];
                            if (selLine == line.Number - 1)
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
        /// Yields the selected text line by line, clipped to the selection on the first and last
        /// lines, and skips orphan lines whose Number is -1.
        /// </summary>
        IEnumerable<string> GetSelectedLines()
        {
            Document document = syntaxEditor.Document;
            ActiproSoftware.SyntaxEditor.Selection selection = syntaxEditor.SelectedView.Selection;
            EditPosition selectionStart = selection.StartEditPosition;
            EditPosition selectionEnd = selection.EndEditPosition;
            for (int line = selectionStart.Line; line <= selectionEnd.Line; line++)
            {
                // Indexes into the model with document line numbers, so the selection must lie
                // within the model's lines.
                if (Lines[line].Number == -1)
                    continue;
                DocumentLine docLine = document.Lines[line];
                int start = line == selectionStart.Line ? selection.StartOffset : docLine.StartOffset;
                // Full middle lines end at EndOffset + 1 so their line break is included.
                int end = line == selectionEnd.Line ? selection.EndOffset : docLine.EndOffset + 1;
                yield return syntaxEditor.Document.GetSubstring(start, end - start);
            }
        }
        #endregion

        #region Implementation of DiffPane
        /// <summary>
        /// Swaps the model's sides and then rebuilds indicators and line numbers to match; with no
        /// model it does nothing.
        /// </summary>
        public void SwapSides()
        {
            if (m_Lines == null)
                return;
            m_Lines.SwapSides();
            OnColorChanged();

        }
        public void OnColorChanged()
        {

           
            UpdateDiffIndicators(false);
        }

        /// <summary>
        /// Posts the clearing step first and then one action per line; BeginInvoke runs them in
        /// posting order, so the rebuild always follows the clear.
        /// </summary>
        void UpdateDiffIndicators(bool fullReload)
        {
            Action action = new Action(() =>
            {
                // fullReload empties the whole layer; otherwise only indicators under the "Diff"
                // key are cleared.
                if (fullReload)
                {
                    m_Indicators.Clear();
                }
                else
                {
                    m_Indicators.Clear("Diff");
                }

            });
            this.syntaxEditor.BeginInvoke(action);
            if (m_Lines == null)
                return;

            for (int i = 0; i < m_Lines.Count; i++)
            {
                // The index is passed as an argument so each posted action works on its own line.
                Action<int> act = new Action<int>((int index) =>
                {
                    DiffViewLine line = m_Lines[index];
                    DocumentLine linedoc = syntaxEditor.Document.Lines[index];
                    // Orphan lines (Number -1) get an empty line number and a one-character
                    // OrphanLineIndicator at their start instead of a number.
                    if (line.Number == -1)
                    {
                        linedoc.CustomLineNumber = string.Empty;
                        m_Indicators.Add(new OrphanLineIndicator(),
                                               new TextRange(linedoc.StartOffset, linedoc.StartOffset + 1), false);
                        return;
                    }
                    // Overwrites any revision label set by AllRevisionsLoaded or UpdateLines with
                    // the plain number.
                    linedoc.CustomLineNumber = line.Number.ToString();

                });
                this.syntaxEditor.BeginInvoke(act, i);

            }
        }

        public void Release()
        {
            // Runs synchronously, unlike SetSource, and leaves the model, the maps and the
            // indicators as they are.
            this.syntaxEditor.Document.Text = string.Empty;
        }
     

        #endregion

        #region Event Handlers

        /// <summary>
        /// Keeps m_Position in step with the caret and raises PositionChanged only when it actually
        /// moves.
        /// </summary>
        private void SyntaxEditorSelectionChanged(object sender, SelectionEventArgs e)
        {
            if (m_HandlingSelection)
                return;
            // Set before any caret change below, so events raised by FixCaretPosition do not
            // re-enter this handler.
            m_HandlingSelection = true;
            try
            {
                // The horizontal bar's range only grows here, so longer lines reached by moving
                // the caret stay scrollable.
                if (this.hScroll.Maximum < syntaxEditor.SelectedView.HorizontalScrollBarMaximum)
                    this.hScroll.Maximum = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;

                // Moves the caret off the trailing empty line before its position is recorded.
                FixCaretPosition();

                DiffViewPosition oldPos = Position;
                var newPos = new DiffViewPosition(syntaxEditor.Caret.DocumentPosition.Line, syntaxEditor.Caret.DocumentPosition.Character);
                m_Position = newPos;

                if(oldPos!=newPos && PositionChanged!=null)
                    PositionChanged(this, EventArgs.Empty);
            }
            finally
            {
                // Reset in finally so an exception cannot leave the pane ignoring every later
                // selection change.
                m_HandlingSelection = false;
            }
        }

        private void SyntaxEditorMouseUp(object sender, MouseEventArgs e)
        {
           
        }

        private void SyntaxEditorKeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Copies the view's first visible line to vScroll and notifies Scroll listeners; the
        /// equality test ends the loop when VScrollValueChanged sets the view.
        /// </summary>
        private void SyntaxEditorVerticalScroll(object sender, EditorViewEventArgs e)
        {
            if (vScroll.Value == syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex)
                return;
            // Maximum is raised first, because the view can scroll past the range set in
            // OnClientSizeChanged.
            if (vScroll.Maximum < syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex)
                vScroll.Maximum = syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex;
            vScroll.Value = syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex;
            if (m_ScrollHandler != null)
                m_ScrollHandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same sync for the horizontal axis, using the view's first visible X in pixels.
        /// </summary>
        private void SyntaxEditorHorizontalScroll(object sender, EditorViewEventArgs e)
        {
            var view = syntaxEditor.SelectedView;

            if (hScroll.Value == view.FirstVisibleX)
                return;
            if (hScroll.Maximum < view.FirstVisibleX)
                hScroll.Maximum = Math.Max(view.HorizontalScrollBarMaximum, view.FirstVisibleX);
            hScroll.Value = view.FirstVisibleX;
            if (m_ScrollHandler != null)
                m_ScrollHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the SyntaxEditor.ViewMouseDown event.
        /// </summary>
        /// <param name="e">A <see cref="EditorViewMouseEventArgs"/> instance that describes information about a mouse event.</param>
        private void EditorViewMouseDown(object sender, EditorViewMouseEventArgs e)
        {
            // A click in the line number margin pins or unpins a revision; in the selection margin
            // it only shows the hover highlight.
            switch (e.HitTestResult.Target)
            {
                case SyntaxEditorHitTestTarget.LineNumberMargin:
                    HighlightRevisionLines(e, true);
                    break;
                case SyntaxEditorHitTestTarget.SelectionMargin:
                    HighlightRevisionLines(e, false);
                    break;
            }
            // Focus is moved to the editor so keyboard commands reach it after a margin click.
            if (!this.syntaxEditor.Focused)
            {
                this.syntaxEditor.Focus();             
            }
            if (e.Button == MouseButtons.Right)
            {
                
                // Converts the event location to screen coordinates with this pane's PointToScreen
                // before opening the menu.
                ShowContextMenu(this.PointToScreen(e.Location), false, e);
            }
        }

        /// <summary>
        /// Shows the context menu for the difference pane.
        /// </summary>
        /// <param name="screenPoint">Location where the must should be shown.</param>
        /// <param name="fromKeyboard">Flag indicating if it's coming from a keyboard event.</param>
        private void ShowContextMenu(Point screenPoint, bool fromKeyboard, EditorViewMouseEventArgs e)
        {
           

            // Keyboard-opened menus carry no revision because there is no hit-tested line.
            if (fromKeyboard)
            {
                UIServices.Menu.ShowContextMenu(0, UIPackageGuid.ComparerUI, "BlamePaneContext", screenPoint);
                return;
            }
            else
            {
                // A right click on a line with blame data passes that line's revision id, so menu
                // commands can act on it.
                if (m_LineRevisionMapping.ContainsKey(e.HitTestResult.DisplayLineIndex))
                {
                    int? revisionId = m_LineRevisionMapping[e.HitTestResult.DisplayLineIndex];
                    UIServices.Menu.ShowContextMenu(UIPackageGuid.ComparerUI,
                        "BlamePaneContext", screenPoint, revisionId);
                    return;
                }
                else
                    UIServices.Menu.ShowContextMenu(UIPackageGuid.ComparerUI,
                        "BlamePaneContext", screenPoint);
            }
        }

        #endregion

        #region Helper Methods

        private void FixCaretPosition()
        {
            // With no model lines there is nowhere to move the caret.
            if (LinesCount <= 0)
                return;

            if (syntaxEditor.Caret.DocumentPosition.Line >= LinesCount)
            {
                int start = syntaxEditor.SelectedView.Selection.TextRange.StartOffset;
                // The caret is moved first; the selection is then rebuilt from its old start,
                // because moving the caret changes it.
                int end = syntaxEditor.Caret.Offset = syntaxEditor.Document.Lines[LinesCount - 1].EndOffset;
                syntaxEditor.SelectedView.ScrollToCaret();
                if (start < end)
                {
                    syntaxEditor.SelectedView.Selection.StartOffset = start;
                    syntaxEditor.SelectedView.Selection.EndOffset = end;
                }
            }
        }

        #endregion
        #region Find/Replace Support
        /// <summary>
        /// Translates the shared find options and runs them on the current view; only FindNext and
        /// MarkAll are handled, and any other action returns null.
        /// </summary>
        private IFindReplaceResult PerformFindReplace(IFindReplaceOptions options, FindReplaceActionType actionType)
        {
            ActiproSoftware.SyntaxEditor.FindReplaceOptions aeOptions = CreateFindReplaceOptions(options);
            FindReplaceResultSet aeResult = null;

            switch (actionType)
            {
                case FindReplaceActionType.FindNext:
                    aeResult = this.syntaxEditor.SelectedView.FindReplace.Find(aeOptions);
                    break;
                case FindReplaceActionType.MarkAll:
                    // Marks go to bookmarks when asked; otherwise matches are marked with
                    // GrammarErrorSpanIndicator spans.
                    if (options.MarkWithBookmarks)
                        aeResult = this.syntaxEditor.SelectedView.FindReplace.MarkAll(aeOptions);
                    else
                        aeResult = this.syntaxEditor.SelectedView.FindReplace.MarkAll(aeOptions, typeof(GrammarErrorSpanIndicator));
                    break;
            }
            if (aeResult != null)
                return new Jalnora.FrameworkDE.FindReplace.FindReplaceResult(aeResult.Count, aeResult.PastSearchStartOffset, aeResult.PastDocumentEnd, aeResult.ReplaceOccurred);
            return null;
        }

        /// <summary>
        /// Copies each setting into the editor's own options type.
        /// </summary>
        private static ActiproSoftware.SyntaxEditor.FindReplaceOptions CreateFindReplaceOptions(IFindReplaceOptions options)
        {
            ActiproSoftware.SyntaxEditor.FindReplaceOptions aeOptions = new ActiproSoftware.SyntaxEditor.FindReplaceOptions();
            aeOptions.ChangeSelection = options.ChangeSelection;
            aeOptions.FindText = options.FindText;
            aeOptions.MatchCase = options.MatchCase;
            aeOptions.MatchWholeWord = options.MatchWholeWord;
            aeOptions.ReplaceText = options.ReplaceText;
            aeOptions.SearchHiddenText = options.SearchHiddenText;
            aeOptions.SearchInSelection = options.SearchInSelection;
            // If both RegularExpressions and Wildcards are set, regular expressions win; with
            // neither, a plain text search is used.
            if ((options.SearchType & Jalnora.FrameworkDE.FindReplace.FindReplaceSearchType.RegularExpressions) == Jalnora.FrameworkDE.FindReplace.FindReplaceSearchType.RegularExpressions)
                aeOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.RegularExpressions;
            else if ((options.SearchType & Jalnora.FrameworkDE.FindReplace.FindReplaceSearchType.Wildcards) == Jalnora.FrameworkDE.FindReplace.FindReplaceSearchType.Wildcards)
                aeOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.Wildcards;
            else
                aeOptions.SearchType = ActiproSoftware.SyntaxEditor.FindReplaceSearchType.Normal;
            aeOptions.SearchUp = options.SearchUp;
            return aeOptions;
        }

        /// <summary>
        /// Static, as it uses only the sender, which is the FindForm that closed.
        /// </summary>
        static void CurrentDialogClose(object sender, EventArgs e)
        {
            ((Jalnora.Architecture.UI.Framework.Services.FindForm)sender).Dispose();
        }
        #endregion

        #region IScrollableDiffPane<SourceBlamePane> Members

        /// <summary>
        /// How many display lines fit in the view at its current size.
        /// </summary>
        public int MaxVisibleLines { get { return this.syntaxEditor.SelectedView.VisibleDisplayLineCount; } }
        /// <summary>
        /// X is the view's first visible horizontal offset and Y its first visible display line;
        /// setting it moves the view without touching the custom scroll bars.
        /// </summary>
        public Point ScrollPosition
        {
            get { return new Point(this.syntaxEditor.SelectedView.FirstVisibleX, this.FirstVisibleLine); }
            set
            {
                var view = this.syntaxEditor.SelectedView;
                view.FirstVisibleX = value.X;
                view.FirstVisibleDisplayLineIndex = value.Y;
            }
        }

        public int FirstVisibleLine { get { return syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex; } }
        /// <summary>
        /// Scrolls only when the line is outside the view unless forced. Example: first 10 and 20
        /// visible lines give last 29; index 40 gives first visible 40 - 20 + 1 = 21, putting it on
        /// the bottom row.
        /// </summary>
        public void ScrollToLineIndex(int lineIndex, bool forced)
        {
            int first = this.FirstVisibleLine;
            int visible = this.MaxVisibleLines;
            int last = first + visible - 1;
            // Lines above the view, and forced scrolls, put the line at the top.
            if (lineIndex < first || forced)
                this.syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = lineIndex;
            else if (lineIndex > last)
            {
                // The target is capped at LinesCount, so an index past the end scrolls only to the
                // end of the model.
                int target = Math.Min(lineIndex, this.LinesCount);
                this.syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = target - visible + 1;
            }

        }
        /// <summary>
        /// Backs the interface's Scroll event with m_ScrollHandler, which every scroll sync path
        /// invokes.
        /// </summary>
        event EventHandler IScrollableDiffPane<SourceBlamePane>.Scroll { add { m_ScrollHandler += value; } remove { m_ScrollHandler -= value; } }
        public void RedrawView()
        {
           
        }
        /// <summary>
        /// Returns this pane as the typed pane the scrolling interface exposes.
        /// </summary>
        public SourceBlamePane DiffPane { get { return this; } }

        #endregion

        #region Implementation of IDiffControl

        /// <summary>
        /// Copies a configured style onto the current language's style with the same key; null
        /// styles and keys the language does not define are ignored.
        /// </summary>
        public void TryUpdateHighlightingStyle(IHighlightingStyle highlightingStyle)
        {
            if (highlightingStyle == null)
                return;
            if (!this.syntaxEditor.Document.Language.HighlightingStyles.Contains(highlightingStyle.Key))
                return;
            ActiproSoftware.SyntaxEditor.HighlightingStyle languageStyle = this.syntaxEditor.Document.Language.HighlightingStyles[highlightingStyle.Key];
            languageStyle.BackColor = highlightingStyle.BackColor;
            // Booleans become DefaultableBoolean True or False, never Default, so the configured
            // value always overrides the language.
            languageStyle.Bold = highlightingStyle.Bold ? DefaultableBoolean.True : DefaultableBoolean.False;
            languageStyle.BorderColor = highlightingStyle.BorderColor;
            languageStyle.BorderCornerStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromCornerStyle(highlightingStyle.BorderCornerStyle);
            languageStyle.BorderStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromLineStyle(highlightingStyle.BorderStyle);
            languageStyle.ForeColor = highlightingStyle.ForeColor;
            languageStyle.Italic = highlightingStyle.Italic ? DefaultableBoolean.True : DefaultableBoolean.False;
            languageStyle.Name = highlightingStyle.Name;
        }

        /// <summary>
        /// Applies margin, tab size and font, then sets outlining to Manual so the editor does not
        /// outline on its own.
        /// </summary>
        public void UpdateConfiguration(ILanguageConfig config)
        {

            this.syntaxEditor.LineNumberMarginVisible = true;
            UpdateMarginWidth(config);
            UpdateTabSize(config);
            UpdateFont(config);
            this.syntaxEditor.Document.Outlining.Mode = OutliningMode.Manual;
        }

        public void UpdateFont(IBasicLanguageConfig config)
        {
            // Font change is wrapped in a DocumentUpdatingLanguage scope so the document handles
            // it as one update.
            using (new DocumentUpdatingLanguage(this.syntaxEditor.Document))
            {
                // The using captures the current font, so it is disposed when the block ends,
                // after the new font has been set.
                using (syntaxEditor.Font)
                {
                    this.syntaxEditor.Font = config.Font;

                }
            }
        }

        public void UpdateMarginWidth(IBasicLanguageConfig config)
        {
            // The editor's line number margin ends up 130 pixels wide after both assignments.
            this.syntaxEditor.LineNumberMarginWidth = config.LineNumbersMarginWidth;
            this.syntaxEditor.LineNumberMarginWidth = 130;
        }

        public void UpdateTabSize(IBasicLanguageConfig config)
        {
            this.syntaxEditor.Document.TabSize = config.TabSize;
        }

        /// <summary>
        /// Must be paired with AfterHighlightUpdate; in between, selection events and the Position
        /// and FocusedIndex setters are ignored.
        /// </summary>
        public void BeforeHighlightUpdate()
        {
            this.syntaxEditor.Document.Language.IsUpdating = true;
            m_HandlingSelection = true;
            // Only detached when a model exists, matching where InitDocument attached it.
            if (m_Lines != null)
                this.syntaxEditor.SelectionChanged -= new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.SyntaxEditorSelectionChanged);
        }

        public void AfterHighlightUpdate()
        {
            this.syntaxEditor.Document.Language.IsUpdating = false;
            m_HandlingSelection = false;
            // The caret is fixed before the handler is reattached, so the move does not raise
            // PositionChanged.
            FixCaretPosition();
            if (m_Lines != null)
                this.syntaxEditor.SelectionChanged += new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.SyntaxEditorSelectionChanged);
        }
        #endregion

        /// <summary>
        /// Moves the view to the bar's value and notifies Scroll listeners; the equality test stops
        /// the loop with SyntaxEditorVerticalScroll.
        /// </summary>
        void VScrollValueChanged(object sender, EventArgs e)
        {
            if (syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex == vScroll.Value)
                return;
            syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = vScroll.Value;
            if (m_ScrollHandler != null)
                m_ScrollHandler(this, EventArgs.Empty);
        }

        void HScrollValueChanged(object sender, EventArgs e)
        {
            // Clamping sets Value again, which raises this handler again with the clamped value
            // before the current call goes on.
            if (hScroll.Value > syntaxEditor.SelectedView.HorizontalScrollBarMaximum)
                hScroll.Value = syntaxEditor.SelectedView.HorizontalScrollBarMaximum;

            if (syntaxEditor.SelectedView.FirstVisibleX == hScroll.Value)
                return;
            syntaxEditor.SelectedView.FirstVisibleX = hScroll.Value;
            if (m_ScrollHandler != null)
                m_ScrollHandler(this, EventArgs.Empty);
        }

    
        /// <summary>
        /// Called by the comparer to create a custom blameViewline with a custom discriminator in the specified index.
        /// </summary>
        /// <param name="index">Line index that it will be converted to custom blame discriminator</param>
        /// <returns>a new blame view interface</returns>
        public BlameViewLine GetBlameLine(int index)
        {
            // Builds a line for the blame comparer from the model line at index, coloured by the
            // provider and tagged "Current".
            var diffviewLine = m_Lines[index];
            if (diffviewLine!=null)
                return new BlameViewLine(diffviewLine.Text, diffviewLine.Number, diffviewLine.LineType,
                                  this.m_ColorProvider(diffviewLine),"Current");
            else
                return null;

        } 
    }
}
