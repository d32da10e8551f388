/*
 * Shows two diff panes side by side in a split container and keeps them in step, so that
 * scrolling, caret position and focused line in one pane are copied to the other. The constructor
 * wraps each pane in a scroll host and attaches handlers to both hosts and both panes. Scroll
 * events go through PanelScrolled, and position changes go through TryUpdateFocus. Each of these
 * uses a flag to stop the mirrored update from echoing back. Commands and position queries go to
 * whichever pane last held focus. SwapSides exchanges the hosts between the two halves and moves
 * every side-specific handler with them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Comparer
{
    public partial class DiffSplitter<TDiffPane> : UserControl, ICommandTarget
        where TDiffPane : UserControl, IDiffPane
    {
        #region Member variables

        /// <summary>
        /// Set while one pane's scroll position is being copied to the other, so that the Scroll
        /// event raised by that copy is ignored.
        /// </summary>
        private bool m_Scrolling;
        /// <summary>
        /// Set while TryUpdateFocus runs an action; any nested position change that arrives
        /// meanwhile is dropped rather than mirrored back.
        /// </summary>
        private bool m_Focusing;

        /// <summary>
        /// Scroll host of the pane currently in the left half (Panel1); SwapSides exchanges it with
        /// the right one.
        /// </summary>
        private IScrollableDiffPane<TDiffPane> m_LeftScroll;
        private IScrollableDiffPane<TDiffPane> m_RightScroll;

        /// <summary>
        /// Fallback for ActivePane when neither pane holds focus; it starts as the left pane.
        /// </summary>
        private TDiffPane m_LastActivePane;

        #endregion
        #region Controls

        private DevExpress.XtraEditors.SplitContainerControl m_DiffSplit;

        #endregion
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DiffSplitter(TDiffPane leftPane, TDiffPane rightPane)
          : this(leftPane, rightPane, 0.5F)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public DiffSplitter(TDiffPane leftPane, TDiffPane rightPane, float splitterRatio)

        {
            // Must be set before anything can query ActivePane, which falls back to this field.
            m_LastActivePane = leftPane;
            InitializeComponent();

            bool releaseScroll;

            // Only the left pane is tested. The right pane is cast the same way, so both panes
            // must either implement the scroll interface or both lack it.
            if (leftPane is IScrollableDiffPane<TDiffPane>)
            {
                m_LeftScroll = (IScrollableDiffPane<TDiffPane>)leftPane;
                m_RightScroll = (IScrollableDiffPane<TDiffPane>)rightPane;
                releaseScroll = false;
            }
            else
            {
                m_LeftScroll = new DefaultScrollingPane<TDiffPane>(leftPane);
                m_RightScroll = new DefaultScrollingPane<TDiffPane>(rightPane);
                // Only wrappers created here get their layout suspended and resumed below.
                releaseScroll = true;
            }

            m_DiffSplit.SuspendLayout();
            if (releaseScroll)
            {
                m_LeftScroll.SuspendLayout();
                m_RightScroll.SuspendLayout();
            }
            leftPane.SuspendLayout();
            rightPane.SuspendLayout();

            SplitterRatio = splitterRatio;
            // With a 400 pixel wide splitter and the default ratio 0.5, this gives 400 * 0.5 - 2 =
            // 198.
            m_DiffSplit.SplitterPosition = (int)(m_DiffSplit.Width * SplitterRatio - 2);

            m_LeftScroll.Dock = DockStyle.Fill;
            m_LeftScroll.Name = "m_LeftScroll";
            m_RightScroll.Dock = DockStyle.Fill;
            m_RightScroll.Name = "m_RightScroll";

            m_DiffSplit.Panel1.Controls.Add((Control)m_LeftScroll);
            m_DiffSplit.Panel2.Controls.Add((Control)m_RightScroll);

            m_LeftScroll.Scroll += Panel1Scroll;
            // Only the left host's count is passed on; the right pane is taken to show the same
            // number of lines.
            m_LeftScroll.MaxVisibleLinesChanged += OnMaxVisibleLinesChanged;
            m_RightScroll.Scroll += Panel2Scroll;

            leftPane.PositionChanged += LeftPanePositionChanged;
            leftPane.LineClicked += DiffPaneLineClicked;
            leftPane.LineDoubleClicked += DiffPaneLineDoubleClicked;
            // Only the left pane's LinesChanged is forwarded, so one edit raises one LinesChanged
            // event rather than two.
            leftPane.LinesChanged += DiffPaneLinesChanged;

            rightPane.PositionChanged += RightPanePositionChanged;
            rightPane.LineClicked += DiffPaneLineClicked;
            rightPane.LineDoubleClicked += DiffPaneLineDoubleClicked;

            leftPane.ResumeLayout(false);
            rightPane.ResumeLayout(false);
            if (releaseScroll)
            {
                m_LeftScroll.ResumeLayout(false);
                m_RightScroll.ResumeLayout(false);
            }
            m_DiffSplit.ResumeLayout(false);
        }

        #region Properties

        public TDiffPane LeftPane
        {
            get { return m_LeftScroll.DiffPane; }
        }

        public TDiffPane RightPane
        {
            get { return m_RightScroll.DiffPane; }
        }
        #endregion

        #region Events

        public event EventHandler MaxVisibleLinesChanged;

        private void OnMaxVisibleLinesChanged(object sender, EventArgs args)
        {
            MaxVisibleLinesChanged?.Invoke(this, args);
        }

        #endregion
        #region Scrolling

        private void Panel1Scroll(object sender, EventArgs e)
        {
            PanelScrolled(m_LeftScroll, m_RightScroll);
        }

        private void Panel2Scroll(object sender, EventArgs e)
        {
            PanelScrolled(m_RightScroll, m_LeftScroll);
        }

        private void PanelScrolled(IScrollableDiffPane<TDiffPane> changed, IScrollableDiffPane<TDiffPane> toScroll)
        {
            // Setting toScroll.ScrollPosition raises toScroll's own Scroll event. Without this
            // guard, that event would copy the position back and recurse.
            if (m_Scrolling) return;
            m_Scrolling = true;
            try
            {
                // Compared before the copy, because afterwards the two Y values are always equal.
                bool vScrollPosChanged = changed.ScrollPosition.Y != toScroll.ScrollPosition.Y;
                toScroll.ScrollPosition = changed.ScrollPosition;
                if (vScrollPosChanged) OnVScrollPosChanged();

                changed.RedrawView();
                toScroll.RedrawView();
            }
            finally
            {
                m_Scrolling = false;
            }
        }
        #endregion

        #region Positioning
        private float SplitterRatio { get; set; }

        /// <summary>
        /// If both panes report focus, the right one wins because it is checked second. A pane
        /// found with focus also becomes the new fallback.
        /// </summary>
        private TDiffPane ActivePane
        {
            get
            {
                TDiffPane result = null;
                //searching for the one with focus :
                if (LeftPane.ContainsFocus) result = LeftPane;
                if (RightPane.ContainsFocus) result = RightPane;
                //if none and the user has not clicked on something else no matter what has changed, we return the last active one :
                if (result != null)
                    m_LastActivePane = result;
                else result = m_LastActivePane;
                return result;
            }
        }

        public DiffViewPosition Position
        {
            get { return ActivePane.Position; }
        }

        public int MaxVisibleLines => m_LeftScroll.MaxVisibleLines;

        public int FirstVisibleLine
        {
            get
            {
                IScrollableDiffPane<TDiffPane> pane = (ActivePane == LeftPane) ? m_RightScroll : m_LeftScroll;
                return pane.FirstVisibleLine;
            }
        }
        #endregion
        #region Public methods

        /// <summary>
        /// Handlers and controls are detached before the exchange and reattached after it, so each
        /// handler stays tied to the side (Panel1 or Panel2) and not to the pane object. Click
        /// handlers are shared by both sides and stay attached.
        /// </summary>
        public void SwapSides()
        {
            m_LeftScroll.SuspendLayout();
            m_RightScroll.SuspendLayout();
            LeftPane.PositionChanged -= LeftPanePositionChanged;
            LeftPane.LinesChanged -= DiffPaneLinesChanged;
            RightPane.PositionChanged -= RightPanePositionChanged;

            m_LeftScroll.Scroll -= Panel1Scroll;
            m_LeftScroll.MaxVisibleLinesChanged -= OnMaxVisibleLinesChanged;
            m_RightScroll.Scroll -= Panel2Scroll;

            // Assumes each panel's scroll host is its first child control, as added in the
            // constructor.
            m_DiffSplit.Panel1.Controls.RemoveAt(0);
            m_DiffSplit.Panel2.Controls.RemoveAt(0);

            LeftPane.SwapSides();
            RightPane.SwapSides();

            // Mirrors the splitter around the centre: width 400 and ratio 0.25 give position 300.
            m_DiffSplit.SplitterPosition = (int)(m_DiffSplit.Width * (1 - SplitterRatio));

            IScrollableDiffPane<TDiffPane> tempScroll = m_LeftScroll;
            m_LeftScroll = m_RightScroll;
            m_RightScroll = tempScroll;

            m_DiffSplit.Panel1.Controls.Add((Control)m_LeftScroll);
            m_DiffSplit.Panel2.Controls.Add((Control)m_RightScroll);

            m_LeftScroll.Scroll += Panel1Scroll;
            m_LeftScroll.MaxVisibleLinesChanged += OnMaxVisibleLinesChanged;
            m_RightScroll.Scroll += Panel2Scroll;

            LeftPane.PositionChanged += LeftPanePositionChanged;
            LeftPane.LinesChanged += DiffPaneLinesChanged;
            RightPane.PositionChanged += RightPanePositionChanged;
            m_LeftScroll.ResumeLayout(false);
            m_RightScroll.ResumeLayout(false);
        }

        /// <summary>
        /// Detaches this control's handlers from both hosts and both panes, then lets each pane
        /// release its own resources.
        /// </summary>
        public void Release()
        {
            m_LeftScroll.Scroll -= Panel1Scroll;
            m_RightScroll.Scroll -= Panel2Scroll;
            LeftPane.PositionChanged -= LeftPanePositionChanged;
            LeftPane.LineClicked -= DiffPaneLineClicked;
            LeftPane.LineDoubleClicked -= DiffPaneLineDoubleClicked;
            LeftPane.LinesChanged -= DiffPaneLinesChanged;

            RightPane.PositionChanged -= RightPanePositionChanged;
            RightPane.LineClicked -= DiffPaneLineClicked;
            RightPane.LineDoubleClicked -= DiffPaneLineDoubleClicked;

            LeftPane.Release();
            RightPane.Release();
        }

        private void LeftPanePositionChanged(object sender, EventArgs e)
        {
            // Setting RightPane.Position below raises RightPanePositionChanged, which
            // TryUpdateFocus then ignores because m_Focusing is set.
            TryUpdateFocus(() =>
            {
                RightPane.Position = LeftPane.Position;
                OnPositionChanged();
            });
        }

        private void RightPanePositionChanged(object sender, EventArgs e)
        {
            TryUpdateFocus(() =>
            {
                LeftPane.Position = RightPane.Position;
                OnPositionChanged();
            });
        }

        public void OnColorChanged()
        {
            LeftPane.OnColorChanged();
            RightPane.OnColorChanged();
        }
        #endregion
        #region Events

        public event EventHandler VScrollPosChanged;

        private void OnVScrollPosChanged()
        {
            VScrollPosChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler PositionChanged;

        private void OnPositionChanged()
        {
            // Both hosts follow the left pane's focused line, without forcing a scroll if it is
            // already visible.
            ScrollToLineIndex(LeftPane.FocusedIndex, false);

            PositionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ScrollToLineIndex(int lineIndex, bool forced)
        {
            m_LeftScroll.ScrollToLineIndex(lineIndex, forced);
            m_RightScroll.ScrollToLineIndex(lineIndex, forced);
        }

        public event EventHandler LineClicked;

        private void OnLineClicked()
        {
            LineClicked?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler LineDoubleClicked;

        private void OnLineDoubleClicked()
        {
            LineDoubleClicked?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler LinesChanged;

        private void OnLinesChanged()
        {
            LinesChanged?.Invoke(this, EventArgs.Empty);
        }

        private void DiffPaneLineClicked(object sender, EventArgs e)
        {
            OnLineClicked();
        }

        private void DiffPaneLineDoubleClicked(object sender, EventArgs e)
        {
            OnLineDoubleClicked();
        }

        private void DiffPaneLinesChanged(object sender, EventArgs e)
        {
            OnLinesChanged();
        }

        private void DiffViewsSplitSizeChanged(object sender, EventArgs e)
        {
            // Keeps the left half at the same share of the width: ratio 0.5 and width 600 give
            // position 298.
            m_DiffSplit.SplitterPosition = (int)(m_DiffSplit.Width * SplitterRatio) - 2;
        }

        private void DiffViewsSplitSplitterMoved(object sender, EventArgs e)
        {
            // Inverse of the size-changed formula: position 298 and width 400 give (298 + 2) / 400
            // = 0.75.
            SplitterRatio = (m_DiffSplit.SplitterPosition + 2) / (float)m_DiffSplit.Width;
        }
        #endregion

        #region Show active line
        public void CenterVisibleLine(int line)
        {
            TryUpdateFocus(() =>
            {
                LeftPane.FocusedIndex = line;
                RightPane.FocusedIndex = line;

                ScrollToLineIndex(Math.Max(0, line - (MaxVisibleLines / 3)), true);

                OnPositionChanged();
            });
        }
        #endregion

        #region Auto-Focusing
        private void BeginUpdate()
        {
            LeftPane.BeginUpdate();
            RightPane.BeginUpdate();
        }

        private void EndUpdate()
        {
            LeftPane.EndUpdate();
            RightPane.EndUpdate();
        }

        /// <summary>
        /// Runs the action with both panes inside BeginUpdate/EndUpdate. A call made while another
        /// is running returns at once, and its action is discarded, not queued. The finally block
        /// clears the flag even if the action throws.
        /// </summary>
        private void TryUpdateFocus(Action action)
        {
            if (m_Focusing) return;
            BeginUpdate();
            m_Focusing = true;
            try
            {
                action();
            }
            finally
            {
                EndUpdate();
                m_Focusing = false;
            }
        }
        #endregion

        #region Implementation of ICommandTarget

        /// <summary>
        /// Commands always go to the pane chosen by ActivePane.
        /// </summary>
        public bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            return ActivePane.Exec(cmdKey, commandData);
        }

        public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            return ActivePane.QueryState(cmdKey, commandData, ref status);
        }

        #endregion
    }
}
