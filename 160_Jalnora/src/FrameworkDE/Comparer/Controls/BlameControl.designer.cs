namespace Jalnora.FrameworkDE.Comparer.Controls
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Reactive.Linq;

    using Jalnora.Architecture.Common.Comparer;
    using Jalnora.Common.Framework.Commands;
    using Jalnora.Common.Helpers.GDI;
    using Jalnora.FrameworkDE.Comparer.Blame.Helpers;

    /// <summary>
    /// Control para el resultado de la comparación de dos o mas objetos de Magic
    /// </summary>
    public class BlameControl<TDiffPane> : ComparerControl<TDiffPane>, ICommandTarget
        where TDiffPane : UserControl, IDiffPane
    {
        private DiffSplitter<TDiffPane> m_DiffPanesSplit = null;

        private Func<int, DiffViewLine> m_PreviousDiffViewLineProvider;
        private Func<int, bool, string> m_DiffLineCustomLineNumber;
        private System.ComponentModel.IContainer components;
        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="BlameControl{TDiffPane}"/>.
        /// </summary>
        public BlameControl(TDiffPane revisionsPane, TDiffPane codePane, Func<DiffViewLine, Color> colorProvider, bool showLineDiff,
            Func<int, DiffViewLine> previousDiffViewLineProvider,
            Func<int, bool, string> diffLineCustomLineNumber)
        {
            InitializeComponent();
            m_PreviousDiffViewLineProvider = previousDiffViewLineProvider;
            m_DiffLineCustomLineNumber = diffLineCustomLineNumber;
            InitializeControls(showLineDiff, colorProvider, null);
            m_DiffPanesSplit = new DiffSplitter<TDiffPane>(revisionsPane, codePane, 0.25f);
            #region m_DiffPanesSplit

            m_DiffPanesSplit.SuspendLayout();
            m_DiffPanesSplit.Name = "m_DiffPanesSplit";
            m_DiffPanesSplit.TabIndex = 0;
            m_DiffPanesSplit.TabStop = false;
            m_DiffPanesSplit.Dock = DockStyle.Fill;
            m_DiffPanesSplit.PositionChanged += this.BlamePanesPositionChanged;
            m_DiffPanesSplit.VScrollPosChanged += this.BlamePanesScrollPosChanged;
            m_DiffPanesSplit.LineDoubleClicked += this.BlamePanesLineDoubleClicked;
            m_DiffPanesSplit.MaxVisibleLinesChanged += this.BlamePanesMaxVisibleLinesChanged;

            m_DiffPanesSplit.LinesChanged += this.BlamePanesLinesChanged;

            this.Controls.Add(m_DiffPanesSplit);

            int count = 0;
            Controls.SetChildIndex(m_DiffPanesSplit, count++);
            Controls.SetChildIndex(m_Overview, count++);
            if (showLineDiff)
            {
                Controls.SetChildIndex(m_DetailPane, count++);
            }

            #endregion

            #region BlameControl

            if (showLineDiff)
            {
                m_DetailPane.ResumeLayout(false);
            }
            this.m_DiffPanesSplit.ResumeLayout(false);
            this.ResumeLayout(false);

            #endregion
            LoadDiffLines();
        }


        void LoadDiffLines()
        {
            DiffViewLines diffList = ((IDiffPane)m_DiffPanesSplit.LeftPane).Lines;
            m_Overview.SetData(diffList, m_DiffPanesSplit.MaxVisibleLines);

            m_CurrentDiffLine = -1;
            UpdateFocusedLine();
        }

        private void BlamePanesLinesChanged(object sender, EventArgs e)
        {
            Trace.WriteLine("BlamePanesLinesChanged(sender, e)");
            LoadDiffLines();
        }

        private void BlamePanesMaxVisibleLinesChanged(object sender, System.EventArgs e)
        {
            Trace.WriteLine("BlamePanesMaxVisibleLinesChanged(sender, e)");
            m_Overview.MaxVisibleLines = m_DiffPanesSplit.MaxVisibleLines;
        }

        private void BlamePanesScrollPosChanged(object sender, System.EventArgs e)
        {
            int firstLine = m_DiffPanesSplit.FirstVisibleLine;
            Trace.WriteLine(string.Format("BlamePanesScrollPosChanged(FirstVisibleLine = {0})", firstLine));
            m_Overview.FirstVisibleLine = firstLine;
        }

        private void BlamePanesLineDoubleClicked(object sender, System.EventArgs e)
        {
            Trace.WriteLine("BlamePanesLineDoubleClicked(sender, e)");
            OnLineDoubleClicked();
        }

        private void BlamePanesPositionChanged(object sender, System.EventArgs e)
        {
            Trace.WriteLine("BlamePanesPositionChanged(sender, e)");
            UpdateFocusedLine();
        }

        public void Clear()
        {
            DiffViewLines diffList = RightPane.Lines;
            IScrollableDiffPane<TDiffPane> scrollableRightPane = RightPane as IScrollableDiffPane<TDiffPane>;
            if (scrollableRightPane != null)
                m_Overview.SetData(diffList, scrollableRightPane.MaxVisibleLines);
        }

        private int FocusedIndex
        {
            get
            {
                return m_DiffPanesSplit.Position.Line;
            }
        }

        public TDiffPane LeftPane
        {
            get
            {
                return m_DiffPanesSplit.LeftPane;
            }
        }

        public TDiffPane RightPane
        {
            get
            {
                return m_DiffPanesSplit.RightPane;
            }
        }

        public override void OnColorChanged()
        {
            if (m_DiffPanesSplit != null)
                m_DiffPanesSplit.OnColorChanged();
            base.OnColorChanged();
        }

        public override void Release()
        {
            if (m_DiffPanesSplit != null)
                m_DiffPanesSplit.Release();
            base.Release();
        }

        private void OverviewLineClicked(object sender, DiffLineClickEventArgs e)
        {
            Trace.WriteLine("OverviewLineClicked(sender, e)");
            m_DiffPanesSplit.CenterVisibleLine(e.Line);
        }

        protected override void UpdateFocusedLine()
        {
            Trace.WriteLine("UpdateBlameLine()");
            if (m_DetailPane == null)
                return;

            int focused = this.FocusedIndex;
            if (focused == m_CurrentDiffLine)
                return;

            m_CurrentDiffLine = focused;
            DiffViewLine diffLine = GetDiffLine(m_DiffPanesSplit.RightPane, focused);
            DiffViewLine prevDiffLine = m_PreviousDiffViewLineProvider.Invoke(focused);
            string lineNumRight = m_DiffLineCustomLineNumber != null ? m_DiffLineCustomLineNumber.Invoke(focused, true) : " ";
            string lineNumLeft = m_DiffLineCustomLineNumber != null ? m_DiffLineCustomLineNumber.Invoke(focused, false) : " ";
            if (diffLine != null && prevDiffLine != null)
            {
                m_DetailPane.SetData(new BlameViewLine(prevDiffLine, Color.White, lineNumLeft),
                    new BlameViewLine(diffLine, Color.White, lineNumRight));
            }
        }

        #endregion

        #region Dispose Methods

        /// <summary>
        /// Libera los recursos utilizados por la instancia de <see cref="ComparerControl"/>.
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

                if (m_DiffPanesSplit != null)
                {
                    m_DiffPanesSplit.Dispose();
                    m_DiffPanesSplit = null;
                }

                DisposeControls();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Métodos privados

        private void OnLineDoubleClicked()
        {
            OnLineDoubleClicked(this.FocusedIndex);
        }

        #endregion

        #region ICommandTarget members

        /// <summary>
        /// <para>
        /// Permite a un target ejecutar un comando.
        /// </para>
        /// </summary>
        /// <param name="cmdKey">La instancia de <see cref="CommandKey"/> correspondiente al comando
        /// a ejecutar.</param>
        /// <param name="cmdData">La instancia de <see cref="CommandData"/> que contiene los datos del
        /// comando.</param>
        /// <returns><c>true</c> si el comando fue identificado por el target; <c>false</c> sino.</returns>
        public bool Exec(CommandKey cmdKey, CommandData cmdData)
        {
            if ((m_DetailPane != null) && m_DetailPane.ContainsFocus)
            {
                return m_DetailPane.Exec(cmdKey, cmdData);
            }

            if (m_DiffPanesSplit != null)
            {
                return m_DiffPanesSplit.Exec(cmdKey, cmdData);
            }
            return false;
        }

        /// <summary>
        /// <para>
        /// Permite conocer el estado de un comando.
        /// </para>
        /// </summary>
        /// <param name="cmdKey">La instancia de <see cref="CommandKey"/> correspondiente al comando a
        /// consultar.</param>
        /// <param name="cmdData">La instancia de <see cref="CommandData"/> que contiene los datos del
        /// comando.</param>
        /// <param name="status">La instancia de <see cref="CommandStatus"/> que contiene el estado
        /// del comando.</param>
        /// <returns><c>true</c> si el comando fue identificado por el target; <c>false</c> sino.</returns>
        public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
        {
            if ((m_DetailPane != null) && m_DetailPane.ContainsFocus)
            {
                return m_DetailPane.QueryState(cmdKey, cmdData, ref status);
            }

            if (m_DiffPanesSplit != null)
            {
                return m_DiffPanesSplit.QueryState(cmdKey, cmdData, ref status);
            }
            return false;
        }

        #endregion
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BlameControl";
            this.Size = new System.Drawing.Size(484, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
