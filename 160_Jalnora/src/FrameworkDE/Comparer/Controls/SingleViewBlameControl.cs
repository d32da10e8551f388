/*
 * Shows one diff pane beside the overview strip and, optionally, a detail pane, and keeps the
 * three in step. The constructor wraps the pane in a scrolling container unless it already is one,
 * then wires events. Pane scrolling moves the overview's visible window, a pane position change
 * refreshes the detail pane, and a click in the overview focuses and scrolls the pane. The detail
 * pane pairs the focused line with the line that previousDiffViewLineProvider returns for the same
 * index. Commands go to the detail pane while it holds focus and to the diff pane otherwise.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Comparer.Blame.Helpers;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.FrameworkDE.Comparer.Controls
{
	public partial class SingleViewBlameControl<TDiffPane> : ComparerControl<TDiffPane>, ICommandTarget where TDiffPane : UserControl, IDiffPane
	{
        /// <summary>
        /// Called with the focused index on each detail refresh, so it must be set whenever a
        /// detail pane exists.
        /// </summary>
        private readonly Func<int, DiffViewLine> m_PreviousDiffViewLineProvider;
        /// <summary>
        /// Optional; called with the index and a flag to get line-number text, and a single space
        /// is used when it is null.
        /// </summary>
        private readonly Func<int, bool, string> m_DiffLineCustomLineNumber;
		/// <summary>
		/// True while TryUpdateFocus runs an action, so a nested focus request is dropped.
		/// </summary>
		private bool m_Focusing;
		/// <summary>
		/// True while PaneScrolled runs, so a scroll event raised during the redraw does not
		/// recurse.
		/// </summary>
		private bool m_Scrolling;
		private IScrollableDiffPane<TDiffPane> m_Pane;

		public SingleViewBlameControl(TDiffPane pane, Func<DiffViewLine, Color> colorProvider, bool showLineDiff, Func<int, DiffViewLine> previousDiffViewLineProvider, Func<int, bool, string> diffLineCustomLineNumber=null)
		{
			InitializeComponent();
			m_DiffLineCustomLineNumber = diffLineCustomLineNumber;
		    m_PreviousDiffViewLineProvider = previousDiffViewLineProvider;
			InitializeControls(showLineDiff, colorProvider, OverviewLineClicked);
			pane.SuspendLayout();
			// 
			// m_SourceBlamePane
			// 
			pane.Name = "m_SourceBlamePane";
			pane.TabIndex = 0;
			pane.TabStop = false;

			pane.PositionChanged += BlamePanePositionChanged;

			// True only when this control had to create the wrapper, and that wrapper then gets an
			// extra ResumeLayout right after it is added.
			bool resumeColtainerLayout;
			if (pane is IScrollableDiffPane<TDiffPane>)
			{
				m_Pane = (IScrollableDiffPane<TDiffPane>)pane;
				resumeColtainerLayout = false;
			}
			else
			{
				m_Pane = new DefaultScrollingPane<TDiffPane>(pane);
				resumeColtainerLayout = true;
			}

			m_Pane.Dock = DockStyle.Fill;
			m_Pane.MaxVisibleLinesChanged += BlamePaneMaxVisibleLinesChanged;

			Controls.Add((UserControl)m_Pane);
			m_Pane.Scroll += PaneScrolled;

			if (resumeColtainerLayout)
			{
				m_Pane.ResumeLayout(false);
			}

			// The filled pane gets child index 0 because WinForms docks from the highest index
			// down. The left overview and the bottom detail pane therefore claim their space
			// first, and the pane fills what remains.
			int jj = 0;

			Controls.SetChildIndex((UserControl)m_Pane, jj++);
			Controls.SetChildIndex(m_Overview, jj++);

			if (showLineDiff)
			{
				Controls.SetChildIndex(m_DetailPane, jj++);
			}

			if (showLineDiff)
			{
				m_DetailPane.ResumeLayout(false);
			}

			m_Pane.ResumeLayout(false);

			ResumeLayout(false);

			// Runs after layout resumes. Resetting m_CurrentDiffLine to -1 inside LoadDiffLines
			// makes the following updatefocusedline see a new index and fill the detail pane.
			LoadDiffLines();
		}

		private void LoadDiffLines()
		{
		    DiffViewLines lines = m_Pane.DiffPane.Lines;

			m_Overview.SetData(lines, m_Pane.MaxVisibleLines);

			m_CurrentDiffLine = -1;
			updatefocusedline();
		}

		private void BlamePaneLinesChanged(object sender, EventArgs e)
		{
			Trace.WriteLine("BlamePaneLinesChanged(sender, e)");
			LoadDiffLines();
		}

		private void BlamePaneMaxVisibleLinesChanged(object sender, EventArgs e)
		{
			Trace.WriteLine("BlamePaneMaxVisibleLinesChanged(sender, e)");
			m_Overview.MaxVisibleLines = m_Pane.MaxVisibleLines;
		}

		private void BlamePanePositionChanged(object sender, EventArgs e)
		{
			Trace.WriteLine("BlamePanePositionChanged(sender, e)");
			updatefocusedline();
		}
		
		private void BlamePaneScrollPosChanged()
		{
			int firstVisibleLine = m_Pane.FirstVisibleLine;
			Trace.WriteLine(string.Format("BlamePaneScrollPosChanged(FirstVisibleLine = {0})", firstVisibleLine));
			m_Overview.FirstVisibleLine = firstVisibleLine;
		}
		
		private void BlamePaneLineDoubleClicked(object sender, EventArgs e)
		{
			Trace.WriteLine("BlamePaneLineDoubleClicked(sender, e)");
			OnLineDoubleClicked();
		}

		/// <summary>
		/// Line number of the diff pane's current position.
		/// </summary>
		private int FocusedIndex
		{
		    get { return ((IDiffPane)m_Pane.DiffPane).Position.Line; }
		}

		public TDiffPane Pane
		{
			get { return m_Pane.DiffPane; }
		}

		public override void OnColorChanged()
		{
			if (m_Pane != null)
			{
				m_Pane.DiffPane.OnColorChanged();
			}
			base.OnColorChanged();
		}

		public override void Release()
		{
			if (m_Pane != null)
			{
				m_Pane.DiffPane.Release();
			}

			base.Release();
		}


		private void OverviewLineClicked(object sender, DiffLineClickEventArgs e)
		{
            Trace.WriteLine("OverviewLineClicked(sender, e)");
		    int clicketLine = e.Line;

		    TryUpdateFocus(()=>
		    {
		        m_Pane.DiffPane.FocusedIndex = clicketLine;
		        m_Pane.ScrollToLineIndex(Math.Max(0, clicketLine - m_Pane.MaxVisibleLines / 3), true);
		        OnPositionChanged();
		    });
		}

		public event EventHandler PositionChanged;

		/// <summary>
		/// Scrolls to the focused index with false as the second argument (overview clicks pass
		/// true), then raises PositionChanged.
		/// </summary>
		private void OnPositionChanged()
		{
			m_Pane.ScrollToLineIndex(m_Pane.DiffPane.FocusedIndex, false);
			if (PositionChanged != null)
			{
				PositionChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Does nothing without a detail pane, or when the index equals m_CurrentDiffLine, so
		/// repeated position events for one line do not reload it. If either line comes back null,
		/// m_CurrentDiffLine still moves but the detail pane keeps its old data.
		/// </summary>
		private void updatefocusedline()
		{
            Trace.WriteLine("updatefocusedline()");
			if (m_DetailPane == null)
			{
				return;
			}

			int index = this.FocusedIndex;

			if (index == m_CurrentDiffLine)
			{
				return;
			}

			m_CurrentDiffLine = index;

			DiffViewLine diffLine = GetDiffLine(Pane, index);
		    DiffViewLine prevDiffLine = m_PreviousDiffViewLineProvider(index);
		    string previousLineNumber = m_DiffLineCustomLineNumber == null ? " " : m_DiffLineCustomLineNumber(index, true);
		    string lineNumber = m_DiffLineCustomLineNumber == null ? " " : m_DiffLineCustomLineNumber(index, false);

			if (diffLine != null && prevDiffLine != null)
			{
			    // Both detail rows use a white background whatever the color provider returns.
			    Color color = Color.White;
				m_DetailPane.SetData(
					new BlameViewLine(prevDiffLine, color, lineNumber),
                    new BlameViewLine(diffLine, color, previousLineNumber));
			}
		}

		/// <summary>
		/// Disposes components, then the diff pane, then the overview and detail pane through
		/// DisposeControls, then the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					components = null;
				}

				if (m_Pane != null)
				{
					m_Pane.DiffPane.Dispose();
					m_Pane = null;
				}

				DisposeControls();
			}
			base.Dispose(disposing);
		}

		private void OnLineDoubleClicked()
		{
		    int focusedIndex = FocusedIndex;

			OnLineDoubleClicked(focusedIndex);
		}

	    /// <summary>
	    /// Wraps the action in BeginUpdate and EndUpdate. The finally block ends the update and
	    /// clears the flag even if the action throws.
	    /// </summary>
	    private void TryUpdateFocus(Action action)
	    {
		    if (m_Focusing)
			    return;

		    m_Pane.DiffPane.BeginUpdate();
		    m_Focusing = true;

		    try
		    {
		        action();
		    }
		    finally
		    {
		        m_Pane.DiffPane.EndUpdate();
		        m_Focusing = false;
		    }
	    }
		
		/// <summary>
		/// Moves the overview's visible window to the pane's first visible line, then redraws the
		/// pane.
		/// </summary>
		private void PaneScrolled(object sender, EventArgs e)
		{
			if (m_Scrolling)
			{
				return;
			}
			m_Scrolling = true;
			try
			{
				BlamePaneScrollPosChanged();
				m_Pane.RedrawView();
			}
			finally
			{
				m_Scrolling = false;
			}
		}

		/// <summary>
		/// Replaces only the overview's data; the pane, the detail pane and m_CurrentDiffLine are
		/// left as they are.
		/// </summary>
		public void Clear(DiffViewLines lines)
		{
			m_Overview.SetData(lines, m_Pane.MaxVisibleLines);
		}

		#region ICommandTarget members
		
		/// <summary>
		/// Returns false once the pane has been disposed, because m_Pane is then null; QueryState
		/// routes the same way.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			if (m_DetailPane != null && m_DetailPane.ContainsFocus)
				return m_DetailPane.Exec(cmdKey, cmdData);

			return m_Pane != null ? m_Pane.DiffPane.Exec(cmdKey, cmdData) : false;
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (m_DetailPane != null && m_DetailPane.ContainsFocus)
				return m_DetailPane.QueryState(cmdKey, cmdData, ref status);

			return m_Pane != null ? m_Pane.DiffPane.QueryState(cmdKey, cmdData, ref status) : false;
		}

		#endregion
	}
}
