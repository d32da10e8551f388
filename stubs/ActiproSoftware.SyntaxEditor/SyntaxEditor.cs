// Stand-in for ActiproSoftware.SyntaxEditor.SyntaxEditor (Actipro SyntaxEditor): the code editor control. It shows its
// Document in a Windows Forms RichTextBox, colours the text under the document's span indicators, keeps the selection of its
// one view and raises the editor's selection, scroll and mouse events. The document's "\r\n" line breaks show as one character
// in the box, so offsets are mapped both ways.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    public class SyntaxEditor : UserControl
    {
        readonly RichTextBox m_TextBox;
        Document m_Document;
        int m_PaintSuspended;
        bool m_Updating;
        bool m_TextDirty;
        bool m_HighlightDirty;
        bool m_EditFromBox;
        bool m_ScrollToCaret;
        ScrollBarType m_ScrollBarType = ScrollBarType.Both;
        WordWrapType m_WordWrap = WordWrapType.None;

        public SyntaxEditor()
        {
            m_TextBox = new RichTextBox
            {
                Dock = DockStyle.Fill,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                WordWrap = false,
                HideSelection = false,
                DetectUrls = false,
                AcceptsTab = true,
                ScrollBars = RichTextBoxScrollBars.Both
            };
            Controls.Add(m_TextBox);
            SelectedView = new EditorView(this);
            Caret = new Caret(this);
            m_TextBox.TextChanged += TextBoxTextChanged;
            m_TextBox.SelectionChanged += TextBoxSelectionChanged;
            m_TextBox.MouseDown += TextBoxMouseDown;
            m_TextBox.MouseUp += (s, e) => OnMouseUp(e);
            m_TextBox.MouseMove += (s, e) => OnMouseMove(e);
            m_TextBox.MouseHover += TextBoxMouseHover;
            m_TextBox.MouseWheel += (s, e) => OnMouseWheel(e);
            m_TextBox.VScroll += (s, e) => OnViewVerticalScroll(new EditorViewEventArgs(SelectedView));
            // The box may drop the colours given before it was shown.
            m_TextBox.VisibleChanged += (s, e) => { m_HighlightDirty = true; RefreshView(); };
            m_TextBox.KeyDown += (s, e) => OnKeyDown(e);
            m_TextBox.KeyPress += (s, e) => OnKeyPress(e);
            m_TextBox.KeyUp += (s, e) => OnKeyUp(e);
            m_TextBox.Enter += (s, e) => OnEnter(e);
            m_TextBox.Leave += (s, e) => OnLeave(e);
            Document = new Document();
        }

        public event SelectionEventHandler SelectionChanged;
        public event EditorViewEventHandler ViewVerticalScroll;
        public event EditorViewMouseEventHandler ViewMouseDown;
        public event EditorViewMouseEventHandler ViewMouseHover;
        public event EventHandler DocumentModifiedChanged;
        /// <summary>Raised after each change of the document's text.</summary>
        public event DocumentModificationEventHandler DocumentTextChanged;

        public IntelliPrompt IntelliPrompt { get; } = new IntelliPrompt();

        public Document Document
        {
            get { return m_Document; }
            set
            {
                if (m_Document != null)
                {
                    m_Document.TextChanged -= DocumentTextChangedHandler;
                    m_Document.ModifiedChanged -= DocumentModifiedChangedHandler;
                    m_Document.SpanIndicatorLayers.Changed -= SpanIndicatorLayersChanged;
                }
                m_Document = value ?? new Document();
                m_Document.TextChanged += DocumentTextChangedHandler;
                m_Document.ModifiedChanged += DocumentModifiedChangedHandler;
                m_Document.SpanIndicatorLayers.Changed += SpanIndicatorLayersChanged;
                SelectedView.Selection.Set(0, 0, false);
                m_TextDirty = true;
                RefreshView();
            }
        }

        public EditorView SelectedView { get; }
        public Caret Caret { get; }

        public override string Text
        {
            get { return m_Document != null ? m_Document.Text : string.Empty; }
            set
            {
                if (m_Document != null)
                    m_Document.Text = value;
            }
        }

        public int LineNumberMarginWidth { get; set; }
        public int SelectionMarginWidth { get; set; }
        public bool LineNumberMarginVisible { get; set; }
        public bool IndicatorMarginVisible { get; set; } = true;
        public bool DefaultContextMenuEnabled { get; set; } = true;
        public SyntaxEditorSplitType SplitType { get; set; }
        public bool WhitespaceSpacesVisible { get; set; }
        public bool WhitespaceTabsVisible { get; set; }
        public bool ScrollPastDocumentEnd { get; set; } = true;

        public ScrollBarType ScrollBarType
        {
            get { return m_ScrollBarType; }
            set
            {
                m_ScrollBarType = value;
                switch (value)
                {
                    case ScrollBarType.None: m_TextBox.ScrollBars = RichTextBoxScrollBars.None; break;
                    case ScrollBarType.Horizontal: m_TextBox.ScrollBars = RichTextBoxScrollBars.Horizontal; break;
                    case ScrollBarType.HorizontalAlwaysVisible: m_TextBox.ScrollBars = RichTextBoxScrollBars.ForcedHorizontal; break;
                    case ScrollBarType.BothAlwaysVisible: m_TextBox.ScrollBars = RichTextBoxScrollBars.ForcedBoth; break;
                    default: m_TextBox.ScrollBars = RichTextBoxScrollBars.Both; break;
                }
            }
        }

        public WordWrapType WordWrap
        {
            get { return m_WordWrap; }
            set
            {
                m_WordWrap = value;
                m_TextBox.WordWrap = value != WordWrapType.None;
            }
        }

        /// <summary>Stops showing changes until ResumePainting; calls nest.</summary>
        public void SuspendPainting()
        {
            m_PaintSuspended++;
        }

        public void ResumePainting()
        {
            if (m_PaintSuspended > 0)
                m_PaintSuspended--;
            if (m_PaintSuspended == 0)
                RefreshView();
        }

        protected virtual void OnDocumentModifiedChanged(EventArgs e)
        {
            DocumentModifiedChanged?.Invoke(this, e);
        }

        protected virtual void OnSelectionChanged(SelectionEventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        protected virtual void OnViewVerticalScroll(EditorViewEventArgs e)
        {
            ViewVerticalScroll?.Invoke(this, e);
        }

        protected virtual void OnViewMouseDown(EditorViewMouseEventArgs e)
        {
            ViewMouseDown?.Invoke(this, e);
        }

        protected virtual void OnViewMouseHover(EditorViewMouseEventArgs e)
        {
            ViewMouseHover?.Invoke(this, e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // A new font clears the box's colours, so they are given again.
            m_TextBox.Font = Font;
            m_HighlightDirty = true;
            RefreshView();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            m_TextBox.Focus();
        }

        internal RichTextBox TextBox => m_TextBox;

        #region Document to view

        void DocumentTextChangedHandler(object sender, DocumentTextChangedEventArgs e)
        {
            DocumentTextChanged?.Invoke(this, new DocumentModificationEventArgs(e));
            if (!m_EditFromBox)
            {
                m_TextDirty = true;
                // Text changed by code moves the caret after it unless the change keeps the selection.
                if ((e.Options & DocumentModificationOptions.RetainSelection) == 0)
                {
                    SelectedView.Selection.Set(e.Offset + e.InsertedLength, e.Offset + e.InsertedLength, false);
                    m_ScrollToCaret = true;
                }
                else
                    SelectedView.Selection.Clamp();
            }
            m_HighlightDirty = true;
            RefreshView();
        }

        void DocumentModifiedChangedHandler(object sender, EventArgs e)
        {
            OnDocumentModifiedChanged(e);
        }

        void SpanIndicatorLayersChanged(object sender, EventArgs e)
        {
            m_HighlightDirty = true;
            RefreshView();
        }

        /// <summary>Brings the box up to date with the document, its indicators and the selection.</summary>
        void RefreshView()
        {
            if (m_PaintSuspended > 0 || m_Document == null)
                return;
            // Indicators may be added from a worker thread (the output pane highlights its matches so); the box is
            // brought up to date on its own thread.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke((Action)RefreshView);
                return;
            }
            m_Updating = true;
            try
            {
                m_TextBox.ReadOnly = m_Document.ReadOnly;
                if (m_TextDirty)
                {
                    m_TextBox.Text = m_Document.Text.Replace("\r\n", "\n");
                    m_TextDirty = false;
                    m_HighlightDirty = true;
                }
                if (m_HighlightDirty)
                {
                    ApplyHighlighting();
                    m_HighlightDirty = false;
                }
                ShowSelection();
                if (m_ScrollToCaret)
                {
                    m_TextBox.ScrollToCaret();
                    m_ScrollToCaret = false;
                }
            }
            finally
            {
                m_Updating = false;
            }
        }

        void ApplyHighlighting()
        {
            m_TextBox.SelectAll();
            m_TextBox.SelectionColor = ForeColor;
            m_TextBox.SelectionBackColor = m_TextBox.BackColor;
            foreach (SpanIndicatorLayer layer in m_Document.SpanIndicatorLayers.OrderBy(l => l.DisplayPriority))
            {
                foreach (SpanIndicator indicator in layer)
                {
                    if (indicator.TextRange.IsZeroLength)
                        continue;
                    HighlightingStyleResolver resolver = indicator.Resolve();
                    int start = ToViewOffset(indicator.TextRange.FirstOffset);
                    m_TextBox.Select(start, ToViewOffset(indicator.TextRange.LastOffset) - start);
                    if (resolver.ForeColor != Color.Empty)
                        m_TextBox.SelectionColor = resolver.ForeColor;
                    if (resolver.BackColor != Color.Empty)
                        m_TextBox.SelectionBackColor = resolver.BackColor;
                }
            }
        }

        internal void ShowSelection()
        {
            if (m_PaintSuspended > 0)
                return;
            bool updating = m_Updating;
            m_Updating = true;
            try
            {
                TextRange range = SelectedView.Selection.TextRange;
                int start = ToViewOffset(range.FirstOffset);
                m_TextBox.Select(start, ToViewOffset(range.LastOffset) - start);
            }
            finally
            {
                m_Updating = updating;
            }
        }

        internal void RaiseSelectionChanged()
        {
            OnSelectionChanged(new SelectionEventArgs(SelectedView.Selection));
        }

        /// <summary>The offset in the box (one character for each "\r\n") of a document offset.</summary>
        internal int ToViewOffset(int offset)
        {
            string text = m_Document.Text;
            offset = Math.Max(0, Math.Min(offset, text.Length));
            int pairs = 0;
            for (int i = text.IndexOf("\r\n", StringComparison.Ordinal); i >= 0 && i < offset; i = text.IndexOf("\r\n", i + 2, StringComparison.Ordinal))
                pairs++;
            return offset - pairs;
        }

        internal int ToDocumentOffset(int viewOffset)
        {
            string text = m_Document.Text;
            int offset = 0;
            for (int seen = 0; offset < text.Length && seen < viewOffset; seen++)
                offset += text[offset] == '\r' && offset + 1 < text.Length && text[offset + 1] == '\n' ? 2 : 1;
            return offset;
        }

        #endregion

        #region View to document

        void TextBoxTextChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;
            // A user's edit: the part between the common start and end of the old and new text is replaced.
            string oldText = m_Document.Text.Replace("\r\n", "\n");
            string newText = m_TextBox.Text;
            int prefix = 0;
            while (prefix < oldText.Length && prefix < newText.Length && oldText[prefix] == newText[prefix])
                prefix++;
            int suffix = 0;
            while (suffix < oldText.Length - prefix && suffix < newText.Length - prefix && oldText[oldText.Length - 1 - suffix] == newText[newText.Length - 1 - suffix])
                suffix++;
            int start = ToDocumentOffset(prefix);
            int end = ToDocumentOffset(oldText.Length - suffix);
            m_EditFromBox = true;
            try
            {
                m_Document.Replace(start, end - start, newText.Substring(prefix, newText.Length - suffix - prefix), true);
            }
            finally
            {
                m_EditFromBox = false;
            }
        }

        void TextBoxSelectionChanged(object sender, EventArgs e)
        {
            if (m_Updating)
                return;
            int start = ToDocumentOffset(m_TextBox.SelectionStart);
            int end = ToDocumentOffset(m_TextBox.SelectionStart + m_TextBox.SelectionLength);
            SelectedView.Selection.Set(start, end, false);
            RaiseSelectionChanged();
        }

        EditorViewMouseEventArgs MouseArgs(MouseEventArgs e)
        {
            int offset = -1;
            DocumentLine line = null;
            if (m_Document.Length > 0)
            {
                int viewOffset = m_TextBox.GetCharIndexFromPosition(e.Location);
                Point charPosition = m_TextBox.GetPositionFromCharIndex(viewOffset);
                // A point past the end of a line's text hits no character.
                if (Math.Abs(charPosition.Y - e.Y) < m_TextBox.Font.Height && e.X <= charPosition.X + m_TextBox.Font.Height)
                {
                    offset = ToDocumentOffset(viewOffset);
                    line = m_Document.Lines[m_Document.Lines.IndexOf(offset)];
                }
            }
            return new EditorViewMouseEventArgs(SelectedView, e, new HitTestResult(offset, line, SelectedView, offset < 0 ? null : m_Document.Tokens.GetTokenAtOffset(offset)));
        }

        void TextBoxMouseDown(object sender, MouseEventArgs e)
        {
            OnViewMouseDown(MouseArgs(e));
            OnMouseDown(e);
        }

        void TextBoxMouseHover(object sender, EventArgs e)
        {
            Point location = m_TextBox.PointToClient(Cursor.Position);
            OnViewMouseHover(MouseArgs(new MouseEventArgs(MouseButtons.None, 0, location.X, location.Y, 0)));
            OnMouseHover(e);
        }

        #endregion
    }

    /// <summary>The one view of an editor: its selection, scrolling and clipboard commands.</summary>
    public class EditorView
    {
        internal EditorView(SyntaxEditor editor)
        {
            SyntaxEditor = editor;
            Selection = new Selection(this);
            FindReplace = new FindReplace(null, this);
        }

        public SyntaxEditor SyntaxEditor { get; }
        public Selection Selection { get; }
        public FindReplace FindReplace { get; }
        public Rectangle Bounds => SyntaxEditor.ClientRectangle;
        public string SelectedText => SyntaxEditor.Document.GetSubstring(Selection.TextRange);

        public int FirstVisibleDisplayLineIndex
        {
            get { return SyntaxEditor.TextBox.GetLineFromCharIndex(SyntaxEditor.TextBox.GetCharIndexFromPosition(new Point(1, 1))); }
            set
            {
                // The box scrolls a line into view by putting the caret on it; the selection is put back after.
                RichTextBox box = SyntaxEditor.TextBox;
                box.Select(box.GetFirstCharIndexFromLine(Math.Max(0, Math.Min(value, box.Lines.Length - 1))), 0);
                box.ScrollToCaret();
                SyntaxEditor.ShowSelection();
            }
        }

        /// <summary>Puts the text in place of the selection; the caret ends after it.</summary>
        public bool ReplaceSelectedText(DocumentModificationType type, string text)
        {
            return SyntaxEditor.Document.ReplaceText(type, Selection.TextRange, text);
        }

        /// <summary>The bounds, in the editor's client coordinates, of the character at the offset.</summary>
        public Rectangle GetCharacterBounds(int offset)
        {
            RichTextBox box = SyntaxEditor.TextBox;
            Point location = box.GetPositionFromCharIndex(SyntaxEditor.ToViewOffset(offset));
            return new Rectangle(location, new Size(Math.Max(1, box.Font.Height / 2), box.Font.Height));
        }

        public void GoToLine(int lineIndex)
        {
            DocumentLineCollection lines = SyntaxEditor.Document.Lines;
            lineIndex = Math.Max(0, Math.Min(lineIndex, lines.Count - 1));
            Selection.TextRange = new TextRange(lines[lineIndex].StartOffset);
            ScrollToCaret();
        }

        public void ScrollToCaret()
        {
            SyntaxEditor.TextBox.ScrollToCaret();
        }

        public void ScrollToDocumentEnd()
        {
            RichTextBox box = SyntaxEditor.TextBox;
            box.Select(box.TextLength, 0);
            box.ScrollToCaret();
            SyntaxEditor.ShowSelection();
        }

        public void ScrollPageUp()
        {
            int visibleLines = Math.Max(1, SyntaxEditor.TextBox.ClientSize.Height / Math.Max(1, SyntaxEditor.TextBox.Font.Height));
            FirstVisibleDisplayLineIndex = Math.Max(0, FirstVisibleDisplayLineIndex - visibleLines);
        }

        public void CopyToClipboard()
        {
            if (Selection.Length > 0)
                Clipboard.SetText(SelectedText);
        }

        public void CutToClipboard()
        {
            if (Selection.Length == 0 || SyntaxEditor.Document.ReadOnly)
                return;
            CopyToClipboard();
            TextRange range = Selection.TextRange;
            SyntaxEditor.Document.DeleteText(DocumentModificationType.UserAction, range.FirstOffset, range.Length);
        }
    }

    /// <summary>The selection of a view: StartOffset is its anchor and EndOffset the caret's end.</summary>
    public class Selection
    {
        readonly EditorView m_View;
        int m_Start;
        int m_End;

        internal Selection(EditorView view)
        {
            m_View = view;
        }

        public int StartOffset
        {
            get { return m_Start; }
            set { Set(value, m_End, true); }
        }

        public int EndOffset
        {
            get { return m_End; }
            set { Set(m_Start, value, true); }
        }

        public TextRange TextRange
        {
            get { return new TextRange(m_Start, m_End); }
            set { Set(value.StartOffset, value.EndOffset, true); }
        }

        public int Length => Math.Abs(m_End - m_Start);

        /// <summary>The line and character of the anchor.</summary>
        public EditPosition StartEditPosition => PositionOf(m_Start);
        public EditPosition EndEditPosition => PositionOf(m_End);

        EditPosition PositionOf(int offset)
        {
            DocumentLineCollection lines = m_View.SyntaxEditor.Document.Lines;
            int line = lines.IndexOf(offset);
            return new EditPosition(line, offset - lines[line].StartOffset);
        }

        public void SelectAll()
        {
            Set(0, m_View.SyntaxEditor.Document.Length, true);
        }

        internal void Clamp()
        {
            int length = m_View.SyntaxEditor.Document.Length;
            Set(Math.Min(m_Start, length), Math.Min(m_End, length), false);
        }

        internal void Set(int start, int end, bool show)
        {
            int length = m_View.SyntaxEditor.Document.Length;
            start = Math.Max(0, Math.Min(start, length));
            end = Math.Max(0, Math.Min(end, length));
            if (start == m_Start && end == m_End)
                return;
            m_Start = start;
            m_End = end;
            if (show)
            {
                m_View.SyntaxEditor.ShowSelection();
                m_View.SyntaxEditor.RaiseSelectionChanged();
            }
        }
    }

    public class Caret
    {
        readonly SyntaxEditor m_Editor;

        internal Caret(SyntaxEditor editor)
        {
            m_Editor = editor;
        }

        /// <summary>The caret is at the end of the selection; setting it empties the selection there.</summary>
        public int Offset
        {
            get { return m_Editor.SelectedView.Selection.EndOffset; }
            set { m_Editor.SelectedView.Selection.TextRange = new TextRange(value); }
        }

        public Position DocumentPosition
        {
            get
            {
                int offset = Offset;
                DocumentLineCollection lines = m_Editor.Document.Lines;
                int line = lines.IndexOf(offset);
                return new Position(line, offset - lines[line].StartOffset);
            }
        }
    }

    public struct Position
    {
        public Position(int line, int character)
        {
            Line = line;
            Character = character;
        }

        public int Line { get; }
        public int Character { get; }
    }

    public struct EditPosition
    {
        public EditPosition(int line, int character)
        {
            Line = line;
            Character = character;
        }

        public int Line { get; }
        public int Character { get; }
    }

    public class HitTestResult
    {
        public HitTestResult(int offset, DocumentLine documentLine, EditorView view = null, IToken token = null)
        {
            Offset = offset;
            DocumentLine = documentLine;
            View = view;
            Token = token;
        }

        public EditorView View { get; }
        /// <summary>The token under the point; null when the point hits no character.</summary>
        public IToken Token { get; }

        /// <summary>The offset of the character under the point, or -1 when there is none.</summary>
        public int Offset { get; }
        public DocumentLine DocumentLine { get; }
    }

    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
    public delegate void EditorViewEventHandler(object sender, EditorViewEventArgs e);
    public delegate void EditorViewMouseEventHandler(object sender, EditorViewMouseEventArgs e);
    public delegate void DocumentModificationEventHandler(object sender, DocumentModificationEventArgs e);

    public class DocumentModificationEventArgs : EventArgs
    {
        public DocumentModificationEventArgs(DocumentTextChangedEventArgs change)
        {
            Offset = change.Offset;
            RemovedLength = change.RemovedLength;
            InsertedLength = change.InsertedLength;
        }

        public int Offset { get; }
        public int RemovedLength { get; }
        public int InsertedLength { get; }
    }

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(Selection selection)
        {
            Selection = selection;
        }

        public Selection Selection { get; }
    }

    public class EditorViewEventArgs : EventArgs
    {
        public EditorViewEventArgs(EditorView view)
        {
            View = view;
        }

        public EditorView View { get; }
    }

    public class EditorViewMouseEventArgs : EditorViewEventArgs
    {
        public EditorViewMouseEventArgs(EditorView view, MouseEventArgs mouse, HitTestResult hitTestResult)
            : base(view)
        {
            Button = mouse.Button;
            Clicks = mouse.Clicks;
            X = mouse.X;
            Y = mouse.Y;
            HitTestResult = hitTestResult;
        }

        public MouseButtons Button { get; }
        public int Clicks { get; }
        /// <summary>Set by a handler to keep the editor from acting on the click itself.</summary>
        public bool Cancel { get; set; }
        public int X { get; }
        public int Y { get; }
        public HitTestResult HitTestResult { get; }
    }
}
