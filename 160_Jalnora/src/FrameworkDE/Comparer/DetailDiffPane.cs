using ActiproSoftware.ComponentModel;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Comparer.Blame.Helpers;
using Jalnora.FrameworkDE.Comparer.Helpers;
using Jalnora.FrameworkDE.Text;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Comparer
{
	public class DetailDiffPane : UserControl, ICommandTarget
	{
		/// <summary>
		/// Shared indicator placed on the first character of any line whose Number is -1.
		/// </summary>
		private readonly SpanIndicator m_OrphanIndicator;
		private readonly SpanIndicatorLayer m_Indicators;
		/// <summary>
		/// Re-entrancy flag for SyntaxEditorViewVerticalScroll, which itself changes the scroll
		/// position.
		/// </summary>
		private bool m_FixingScroll;

		private ILanguageConfig m_TextEditorConfig;

		/// <summary>
		/// Edit scripts keyed by the pair of line texts, in either order.
		/// </summary>
		private readonly IDictionary<LineCouple, DetailCache> m_LineScripts;
		/// <summary>
		/// Set by SetData and consumed by the next OnPaint.
		/// </summary>
		private bool m_UpdateData;

		private DiffViewLine m_LeftLine, m_RightLine;

		private const int SCROLL_OFFSET = 25;

		private BaseSyntaxEditor syntaxEditor;

		/// <summary>
		/// Unordered pair of texts: ("a","b") equals ("b","a"), and the XOR hash gives both orders
		/// the same value, so either order finds the same cache entry.
		/// </summary>
		private class LineCouple
		{
			private string m_LeftLine;
			private string m_RightLine;

			public LineCouple(string leftLine, string rightLine)
			{
				m_LeftLine = leftLine;
				m_RightLine = rightLine;
			}

			public override bool Equals(object obj)
			{
				if (obj == null || GetType() != obj.GetType())
				{
					return false;
				}
				LineCouple other = (LineCouple)obj;
				return (m_LeftLine == other.m_LeftLine && m_RightLine == other.m_RightLine) ||
				       (m_LeftLine == other.m_RightLine && m_RightLine == other.m_LeftLine);
			}

			public override int GetHashCode()
			{
				return m_LeftLine.GetHashCode() ^ m_RightLine.GetHashCode();
			}

			public void SwapSides()
			{
				string temp = m_LeftLine;
				m_LeftLine = m_RightLine;
				m_RightLine = temp;
			}

			/// <summary>
			/// Compares only the left text. A stored ("a","b") asked for ("b","a") reports true.
			/// </summary>
			public bool NeedsSwapping(string leftLine, string rightLine)
			{
				return leftLine != m_LeftLine;
			}
		}

		private class DetailCache
		{
			private readonly LineCouple m_Lines;
			private readonly EditScript m_Script;

			public DetailCache(LineCouple lines, EditScript script)
			{
				m_Lines = lines;
				m_Script = script;
			}

			/// <summary>
			/// When asked in the opposite order, swaps the stored couple and the script in place,
			/// so StartA refers to the requested left line. The same cached script instance is
			/// returned to every caller.
			/// </summary>
			public EditScript GetScript(string leftLine, string rightLine)
			{
				if (m_Lines.NeedsSwapping(leftLine, rightLine))
				{
					m_Lines.SwapSides();
					m_Script.SwapSides();
				}
				return m_Script;
			}
		}

		public DetailDiffPane()
		{
			InitializeComponent();

			// Applies the font, margin, tab size and styles; this needs the syntaxEditor created
			// by InitializeComponent.
			UpdateConfiguration();

			m_OrphanIndicator = new OrphanLineIndicator();

			m_Indicators = new SpanIndicatorLayer("Orphan", 1000);
			syntaxEditor.Document.SpanIndicatorLayers.Add(m_Indicators);

			// Blanks any line numbers the editor would show before data is set.
			foreach (DocumentLine line in syntaxEditor.Document.Lines)
			{
				line.CustomLineNumber = string.Empty;
			}

			m_LineScripts = new Dictionary<LineCouple, DetailCache>();
		}

		public DetailDiffPane(int lineMarginWidth)
			: this()
		{
			// Runs after the configured margin width has been applied, so it overrides that width
			// until the configuration raises a margin change.
			syntaxEditor.LineNumberMarginWidth = lineMarginWidth;
		}

		/// <summary>
		/// Detaches this pane from the configuration's change events.
		/// </summary>
		public void Release()
		{
			RemoveConfigHandlers();
		}

		public void SetData(DiffViewLine leftLine, DiffViewLine rightLine)
		{
			m_LeftLine = leftLine;
			m_RightLine = rightLine;
			// The document rebuild is deferred to OnPaint.
			m_UpdateData = true;
			Invalidate();
			// Force an update of the control at the end of the current message
			UIServices.Environment.BeginInvoke(new Action(() =>
			{
					// The handle may not exist, or may be gone, by the time the queued action
					// runs.
					if (IsHandleCreated)
						Update();
			}));
		}

		#region Overrides

        protected override void OnPaint(PaintEventArgs e)
		{
			if (m_UpdateData)
			{
				// Cleared first so that each SetData causes only one rebuild.
				m_UpdateData = false;

				UpdateData();
			}

			base.OnPaint(e);
		}

		#endregion

		#region Private Methods

		private void UpdateData()
		{
			m_Indicators.Clear();

			string leftText = string.Join(" \\n ", m_LeftLine.Text.Split('\n'));
			string rightText = string.Join(" \\n ", m_RightLine.Text.Split('\n'));
			
			syntaxEditor.Document.Text = leftText + Environment.NewLine +
										  rightText + Environment.NewLine;

			FormatLine(m_LeftLine, 0);
			FormatLine(m_RightLine, 1);
			FormatExtraLine(2);

			switch (m_LeftLine.LineType)
			{
				case NodeType.Inserted:
					AddOrphanIndicator(1, UIServices.Comparer.ColorOptions.InsertedForeColor);
					break;
				case NodeType.Deleted:
					AddOrphanIndicator(0, UIServices.Comparer.ColorOptions.DeletedForeColor);
					break;
				case NodeType.Changed:
					EditScript script = GetEditScript(m_LeftLine, m_RightLine);

					int itemCount = script.Count;

					// A blame right line supplies its own colour in place of the configured
					// changed-line background.
					Color backColor = (m_RightLine is BlameViewLine) ? ((BlameViewLine) m_RightLine).Color : UIServices.Comparer.ColorOptions.ChangedBackColor;

					var highlightingStyle = new ActiproSoftware.SyntaxEditor.HighlightingStyle("Diff", null, UIServices.Comparer.ColorOptions.ChangedForeColor, backColor);

					for (int i = 0; i < itemCount; i++)
					{
						Edit edit = script[i];

						if (edit.Type != NodeType.Inserted)
						{
							AddDiffIndicator(syntaxEditor.Document.Lines[0], edit.StartA, edit.Length, highlightingStyle);
						}

						if (edit.Type != NodeType.Deleted)
						{
							AddDiffIndicator(syntaxEditor.Document.Lines[1], edit.StartB, edit.Length, highlightingStyle);
						}
					}
					break;
			}
		}

		private EditScript GetEditScript(DiffViewLine leftLine, DiffViewLine rightLine)
		{
			string leftLineText = leftLine.Text;
			string rightLineText = rightLine.Text;

			LineCouple couple = new LineCouple(leftLineText, rightLineText);

			DetailCache cache;
			// Example: a first call with ("a","b") computes and stores a script. A later call with
			// ("b","a") hits the same entry, and GetScript swaps it to match.
			if (!m_LineScripts.TryGetValue(couple, out cache))
			{
				cache = new DetailCache(couple, TextDiff.Execute(leftLine, rightLine));
				m_LineScripts.Add(couple, cache);
			}

			return cache.GetScript(leftLineText, rightLineText);
		}

		private void AddOrphanIndicator(int lineIndex, Color foreColor)
		{
			DocumentLine documentLine = syntaxEditor.Document.Lines[lineIndex];

			if (documentLine.TextRange.Length > 0)
			{
				AddDiffIndicator(documentLine, 0, documentLine.TextRange.Length, new ActiproSoftware.SyntaxEditor.HighlightingStyle("Diff", null, foreColor, Color.Empty));
			}
		}

		private void AddDiffIndicator(DocumentLine docLine, int editStart, int editLength, ActiproSoftware.SyntaxEditor.HighlightingStyle style)
		{
			// Zero-length spans add no indicator.
			if (editLength > 0)
			{
				var indicator = new HighlightingStyleSpanIndicator("Diff", style);
				// Edit starts are relative to the line; adding the line's StartOffset turns them
				// into document offsets.
				m_Indicators.Add(indicator, docLine.StartOffset + editStart, editLength);
			}
		}

		/// <summary>
		/// Number -1 marks a line with no counterpart: it gets the orphan indicator and no back
		/// colour. Other lines show their number and a colour for their type. Blame lines use their
		/// own label text and colour instead.
		/// </summary>
		private void FormatLine(DiffViewLine diffLine, int lineIndex)
		{
			DocumentLine documentLine = syntaxEditor.Document.Lines[lineIndex];
			if (diffLine is BlameViewLine)
			{
				BlameViewLine blameLine = diffLine as BlameViewLine;
				if (blameLine.Number == -1)
				{
					documentLine.CustomLineNumber = blameLine.CustomLineNumberText;
					m_Indicators.Add(m_OrphanIndicator, documentLine.StartOffset, 1);
				}
				else
				{
					documentLine.CustomLineNumber = blameLine.CustomLineNumberText;
					documentLine.BackColor = blameLine.Color;
				}
			}
			else
			{
				if (diffLine.Number == -1)
				{
					documentLine.CustomLineNumber = string.Empty;
					m_Indicators.Add(m_OrphanIndicator, documentLine.StartOffset, 1);
				}
				else
				{
					documentLine.CustomLineNumber = diffLine.Number.ToString();
					documentLine.BackColor = UIServices.Comparer.ColorOptions.GetBackColorForEditType(diffLine.LineType);
				}
			}
		}

	    private void FormatExtraLine(int lineIndex)
		{
			if (syntaxEditor.Document.Lines.Count >= lineIndex)
			{
				DocumentLine documentLine = syntaxEditor.Document.Lines[lineIndex];
				// The trailing empty line shows no number.
				documentLine.CustomLineNumber = string.Empty;
			}
		}

		#endregion

		#region Events
		
		/// <summary>
		/// Keeps the first display line at the top so both lines stay visible. m_FixingScroll stops
		/// the scroll event raised by the assignment from recursing.
		/// </summary>
		private void SyntaxEditorViewVerticalScroll(object sender, EditorViewEventArgs e)
		{
			if (m_FixingScroll)
				return;

			m_FixingScroll = true;

			try
			{
				if (syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex != 0)
					syntaxEditor.SelectedView.FirstVisibleDisplayLineIndex = 0;
			}
			finally
			{
				m_FixingScroll = false;
			}

		}

		private void SyntaxEditorSelectionChanged(object sender, SelectionEventArgs e1)
		{
			if (syntaxEditor.Caret.DocumentPosition.Line < 2)
				return;

			syntaxEditor.SelectedView.ScrollPageUp();

			int startOffset = syntaxEditor.SelectedView.Selection.TextRange.StartOffset;

			int endOffset = syntaxEditor.Caret.Offset = syntaxEditor.Document.Lines[1].EndOffset;

			syntaxEditor.SelectedView.ScrollToCaret();

			// A start at or past the end leaves nothing to select.
			if (startOffset >= endOffset)
				return;

			syntaxEditor.SelectedView.Selection.StartOffset = startOffset;
			syntaxEditor.SelectedView.Selection.EndOffset = endOffset;
		}

		#endregion	

        #region Configuration

		private void LoadConfiguration()
		{
			// Detaching first stops a replaced configuration from still driving this pane.
			RemoveConfigHandlers();

			m_TextEditorConfig = TextEditorConfigManager.LoadConfiguration("Default", null);

			if (m_TextEditorConfig.UseGeneralConfig)
			{
				// Handlers are attached to whichever configuration ends up in the field.
				m_TextEditorConfig = TextEditorConfigManager.LoadGeneralConfiguration();
			}

			AddConfigHandlers();
		}

		private void AddConfigHandlers()
		{
			if (m_TextEditorConfig == null)
				return;

			m_TextEditorConfig.TabSizeChanged += TextEditorConfigTabSizeChanged;
			m_TextEditorConfig.LineNumbersMarginWidthChanged += TextEditorConfigLineNumbersMarginWidthChanged;
			m_TextEditorConfig.FontFamilyChanged += TextEditorConfigDefaultFontChanged;
			m_TextEditorConfig.FontSizeChanged += TextEditorConfigDefaultFontChanged;
			m_TextEditorConfig.HighlightingStyleUpdated += TextEditorConfigHighlightingStyleUpdated;
		}

		private void RemoveConfigHandlers()
		{
			if (m_TextEditorConfig == null)
				return;

			m_TextEditorConfig.TabSizeChanged -= TextEditorConfigTabSizeChanged;
			m_TextEditorConfig.LineNumbersMarginWidthChanged -= TextEditorConfigLineNumbersMarginWidthChanged;
			m_TextEditorConfig.FontFamilyChanged -= TextEditorConfigDefaultFontChanged;
			m_TextEditorConfig.FontSizeChanged -= TextEditorConfigDefaultFontChanged;
			m_TextEditorConfig.HighlightingStyleUpdated -= TextEditorConfigHighlightingStyleUpdated;
		}

		private void UpdateConfiguration()
		{
			if (m_TextEditorConfig == null)
				LoadConfiguration();

			syntaxEditor.LineNumberMarginVisible = true;
			UpdateMarginWidth(m_TextEditorConfig);
			UpdateTabSize(m_TextEditorConfig);
			UpdateFont(m_TextEditorConfig, true);

			foreach (IHighlightingStyle highlightingStyle in m_TextEditorConfig.GetHighlightingStyles())
			{
				TryUpdateHighlightingStyle(highlightingStyle);
			}

			syntaxEditor.Document.Outlining.Mode = OutliningMode.None;
		}

		private void UpdateFont(IBasicLanguageConfig config, bool updateHeight)
		{
			using (new DocumentUpdatingLanguage(syntaxEditor.Document))
			{
				// Only the configured font family and style are used; the size is fixed at 10
				// points.
				var newFont = new System.Drawing.Font(config.Font.FontFamily, 10f, config.Font.Style);
				if (newFont.Equals(syntaxEditor.Font))
				{
					// An equal font is not needed, so it is disposed and the current font stays.
					newFont.Dispose();
				}
				else
				{
					syntaxEditor.Font = newFont;
					// A changed font always triggers a height recompute.
					updateHeight = true;
				}

				if (updateHeight)
				{
					// Height fits two text lines plus the DPI-scaled SCROLL_OFFSET. Example:
					// Font.Height 13 at 100% scaling gives 26 + 25 = 51.
					this.Height = this.Font.Height * 2 + ScreenDPI.ScaleHeight(SCROLL_OFFSET);
				}
			}
		}

		private void UpdateMarginWidth(IBasicLanguageConfig config)
		{
			syntaxEditor.LineNumberMarginWidth = config.LineNumbersMarginWidth;
		}

		private void UpdateTabSize(IBasicLanguageConfig config)
		{
			syntaxEditor.Document.TabSize = config.TabSize;
		}

		private void TryUpdateHighlightingStyle(IHighlightingStyle highlightingStyle)
		{
			// Only styles whose key already exists in the document's language are updated; any
			// other style is ignored.
			if (highlightingStyle == null || !syntaxEditor.Document.Language.HighlightingStyles.Contains(highlightingStyle.Key))
				return;

			ActiproSoftware.SyntaxEditor.HighlightingStyle documentHighlightingStyle = syntaxEditor.Document.Language.HighlightingStyles[highlightingStyle.Key];
			using (new DocumentUpdatingLanguage(syntaxEditor.Document))
			{
				documentHighlightingStyle.BackColor = highlightingStyle.BackColor;
				documentHighlightingStyle.Bold = highlightingStyle.Bold ? DefaultableBoolean.True : DefaultableBoolean.False;
				documentHighlightingStyle.BorderColor = highlightingStyle.BorderColor;
				documentHighlightingStyle.BorderCornerStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromCornerStyle(highlightingStyle.BorderCornerStyle);
				documentHighlightingStyle.BorderStyle = Jalnora.FrameworkDE.Text.HighlightingStyle.ConvertFromLineStyle(highlightingStyle.BorderStyle);
				documentHighlightingStyle.ForeColor = highlightingStyle.ForeColor;
				documentHighlightingStyle.Italic = highlightingStyle.Italic ? DefaultableBoolean.True : DefaultableBoolean.False;
				documentHighlightingStyle.Name = highlightingStyle.Name;
			}
		}

		private void TextEditorConfigHighlightingStyleUpdated(object sender, HighlightingStyleEventArgs e)
		{
			if (e == null || e.HighlightingStyle == null)
				return;

			TryUpdateHighlightingStyle(e.HighlightingStyle);
		}

		private void TextEditorConfigDefaultFontChanged(object sender, EventArgs e)
		{
			// Passing false means the height is recomputed only if the font actually changed.
			UpdateFont(m_TextEditorConfig, false);
		}

		private void TextEditorConfigLineNumbersMarginWidthChanged(object sender, EventArgs e)
		{
			UpdateMarginWidth(m_TextEditorConfig);
		}

		private void TextEditorConfigTabSizeChanged(object sender, EventArgs e)
		{
			UpdateTabSize(m_TextEditorConfig);
		}

		#endregion

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// Only Copy is handled; any other command returns false.
			if (cmdKey == CommandKeys.Core.Copy)
			{
				StringBuilder copy = new StringBuilder();

				// Selected pieces are joined with no separator, because each non-final piece
				// already ends with its line-break character.
				foreach (string text in GetSelectedLines())
					copy.Append(text);

				Clipboard.SetText(copy.ToString(), TextDataFormat.UnicodeText);

				return true;
			}

			return false;
		}

		private IEnumerable<string> GetSelectedLines()
		{
			Document document = syntaxEditor.Document;

			ActiproSoftware.SyntaxEditor.Selection selection = syntaxEditor.SelectedView.Selection;

			EditPosition selectionStart = selection.StartEditPosition;
			EditPosition selectionEnd = selection.EndEditPosition;

			for (int i = selectionStart.Line; i <= selectionEnd.Line; i++)
			{
				DocumentLine documentLine = document.Lines[i];

				int startOffset = i == selectionStart.Line ? selection.StartOffset : documentLine.StartOffset;
				// Lines before the last run one character past EndOffset, which takes the line
				// break into the copied text.
				int endOffset = i == selectionEnd.Line ? selection.EndOffset : (documentLine.EndOffset + 1);

				yield return syntaxEditor.Document.GetSubstring(startOffset, endOffset - startOffset);
			}
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Copy)
			{
				// Copy is enabled only when the selection is non-empty.
				status.Enable(syntaxEditor.SelectedView.Selection.Length > 0 && GetSelectedLines().Any());

				return true;
			}

			return false;
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Builds a read-only document with only a horizontal scroll bar, hidden vertical scrolling
		/// and visible whitespace.
		/// </summary>
		private void InitializeComponent()
		{
			ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
			this.syntaxEditor = new Jalnora.FrameworkDE.Text.BaseSyntaxEditor();
			this.SuspendLayout();
			// 
			// syntaxEditor
			// 
			this.syntaxEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			document1.ReadOnly = true;
			this.syntaxEditor.Document = document1;
			this.syntaxEditor.IndicatorMarginVisible = false;
			this.syntaxEditor.LineNumberMarginVisible = true;
			this.syntaxEditor.DefaultContextMenuEnabled = false;
			this.syntaxEditor.Location = new System.Drawing.Point(0, 0);
			this.syntaxEditor.Name = "syntaxEditor";
			this.syntaxEditor.ScrollBarType = ActiproSoftware.SyntaxEditor.ScrollBarType.Horizontal;
			this.syntaxEditor.Size = new System.Drawing.Size(150, 46);
			this.syntaxEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
			this.syntaxEditor.TabIndex = 0;
			this.syntaxEditor.WhitespaceSpacesVisible = true;
			this.syntaxEditor.WhitespaceTabsVisible = true;
			this.syntaxEditor.VerticalScroll.Visible = false;
			this.syntaxEditor.ScrollPastDocumentEnd = false;
			this.syntaxEditor.ViewVerticalScroll += new ActiproSoftware.SyntaxEditor.EditorViewEventHandler(this.SyntaxEditorViewVerticalScroll);
			this.syntaxEditor.SelectionChanged += new ActiproSoftware.SyntaxEditor.SelectionEventHandler(this.SyntaxEditorSelectionChanged);
			// 
			// DetailDiffPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.syntaxEditor);
			this.Name = "DetailDiffPane";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
