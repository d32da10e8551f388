using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Comparer.Controls
{
    /// <summary>
    /// Control para el resultado de la comparación de dos o mas objetos de Magic
    /// </summary>
    public class DiffControl<TDiffPane> : ComparerControl<TDiffPane>, ICommandTarget
        where TDiffPane : UserControl, IDiffPane
    {
        #region Variables privadas

        private int[] m_DiffStartLines = null;
        private int[] m_DiffEndLines = null;

        private DiffSplitter<TDiffPane> m_DiffPanesSplit = null;

        private ToolStrip toolBar;
        private ToolStripButton btnPrevDiff;
        private ToolStripButton btnNextDiff;
        private ToolStripSeparator tsSep3;
        private ToolStripLabel lblPosition;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="DiffControl"/>.
        /// </summary>
        public DiffControl(TDiffPane leftPane, TDiffPane rightPane, bool showLineDiff)
        {
            InitializeComponent();

            toolBar.Renderer = Common.Controls.Style.CustomToolStripRenderer.CreateInstance();
            toolBar.ImageScalingSize = ScreenDPI.DefaultImageSize;

            btnFirstDiff.Text = Messages.MMGoToFirstDiff;
            btnFirstDiff.ToolTipText = Messages.MMGoToFirstDiff;
            btnFirstDiff.Image = Images.FirstDiff.ToBitmap();
            btnPrevDiff.Text = Messages.MMGoToPrevDiff;
            btnPrevDiff.ToolTipText = Messages.MMGoToPrevDiff;
            btnPrevDiff.Image = Images.PrevDiff.ToBitmap();
            btnNextDiff.Text = Messages.MMGoToNextDiff;
            btnNextDiff.ToolTipText = Messages.MMGoToNextDiff;
            btnNextDiff.Image = Images.NextDiff.ToBitmap();
            btnLastDiff.Text = Messages.MMGoToLastDiff;
            btnLastDiff.ToolTipText = Messages.MMGoToLastDiff;
            btnLastDiff.Image = Images.LastDiff.ToBitmap();

            InitializeControls(showLineDiff, null, OverviewLineClicked);
            m_DiffPanesSplit = new DiffSplitter<TDiffPane>(leftPane, rightPane);
            #region m_DiffPanesSplit

            m_DiffPanesSplit.SuspendLayout();
            m_DiffPanesSplit.Name = "m_DiffPanesSplit";
            m_DiffPanesSplit.TabIndex = 0;
            m_DiffPanesSplit.TabStop = false;
            m_DiffPanesSplit.Dock = DockStyle.Fill;
            m_DiffPanesSplit.PositionChanged += this.DiffPanesSplitPositionChanged;
            m_DiffPanesSplit.VScrollPosChanged += this.DiffPanesSplitScrollPosChanged;
            m_DiffPanesSplit.LineDoubleClicked += this.DiffPanesSplitLineDoubleClicked;
            m_DiffPanesSplit.MaxVisibleLinesChanged += this.DiffPanesSplitMaxVisibleLinesChanged;

            m_DiffPanesSplit.LinesChanged += this.DiffPanesSplitLinesChanged;

            this.Controls.Add(m_DiffPanesSplit);

            int count = 0;
            Controls.SetChildIndex(m_DiffPanesSplit, count++);
            Controls.SetChildIndex(m_Overview, count++);
            if (showLineDiff)
            {
                Controls.SetChildIndex(m_DetailPane, count++);
            }
            Controls.SetChildIndex(toolBar, count);

            #endregion

            #region DiffControl
            if (showLineDiff)
            {
                m_DetailPane.ResumeLayout(false);
            }
            this.m_DiffPanesSplit.ResumeLayout(false);
            this.ResumeLayout(false);

            #endregion
            LoadDiffLines();
        }

        #endregion

        #region Propiedades

        private void LoadDiffLines()
        {
            DiffViewLines diffList = LeftPane.Lines;
            m_Overview.SetData(diffList, m_DiffPanesSplit.MaxVisibleLines);

            int diffCount = 0;
            NodeType nodeType = 0;

            if (diffList != null)
            {
                foreach (DiffViewLine diffLine in diffList)
                {
                    if (diffLine.LineType != nodeType)
                    {
                        if (diffLine.LineType != 0)
                            diffCount++;
                        nodeType = diffLine.LineType;
                    }
                }
            }

            m_DiffStartLines = new int[diffCount];
            m_DiffEndLines = new int[diffCount];

            nodeType = 0;
            int lineNumber = -1;
            int i = 0;
            if (diffList != null)
            {
                foreach (DiffViewLine diffLine in diffList)
                {
                    lineNumber++;
                    if (diffLine.LineType != nodeType)
                    {
                        if (nodeType != 0)
                        {
                            m_DiffEndLines[i] = lineNumber - 1;
                            i++;
                        }

                        if (diffLine.LineType != 0)
                            m_DiffStartLines[i] = lineNumber;

                        nodeType = diffLine.LineType;
                    }
                }
                if (i < diffCount)
                    m_DiffEndLines[i] = lineNumber;
            }

            m_CurrentDiffLine = -1;
            UpdateFocusedLine();
        }

        private void DiffPanesSplitLinesChanged(object sender, EventArgs e)
        {
            Trace.WriteLine("DiffPanesSplitLinesChanged(sender, e)");
            LoadDiffLines();
        }

        private void DiffPanesSplitMaxVisibleLinesChanged(object sender, System.EventArgs e)
        {
            Trace.WriteLine("DiffPanesSplitMaxVisibleLinesChanged(sender, e)");
            m_Overview.MaxVisibleLines = m_DiffPanesSplit.MaxVisibleLines;
        }

        private void DiffPanesSplitPositionChanged(object sender, System.EventArgs e)
        {
            Trace.WriteLine("DiffPanesSplitPositionChanged(sender, e)");
            UpdateFocusedLine();
        }

        protected override void UpdateFocusedLine()
        {
            // Se deben actualizar los controles de navegación
            Trace.WriteLine("UpdateFocusedLine()");
            if (toolBar.IsHandleCreated)
            {
                int lastLineDiff = m_CurrentDiffLine;
                toolBar.BeginInvoke(new Action(() =>
                {
                    lblPosition.Text = m_DiffPanesSplit.Position.ToString();

                    if (FocusedIndex == lastLineDiff)
                        return;

                    btnFirstDiff.Enabled = CanGoToFirstDiff;
                    btnNextDiff.Enabled = CanGoToNextDiff;
                    btnPrevDiff.Enabled = CanGoToPreviousDiff;
                    btnLastDiff.Enabled = CanGoToLastDiff;
                }));
                UpdateLineDiff();
            }
            else
            {
                toolBar.HandleCreated += this.ToolBarHandleCreated;
            }
        }

        private void ToolBarHandleCreated(object sender, EventArgs e)
        {
            UpdateFocusedLine();
        }

        private void DiffPanesSplitScrollPosChanged(object sender, System.EventArgs e)
        {
            int firstLine = m_DiffPanesSplit.FirstVisibleLine;
            Trace.WriteLine(string.Format("DiffPanesSplitScrollPosChanged(FirstVisibleLine = {0})", firstLine));
            m_Overview.FirstVisibleLine = firstLine;
        }

        private void DiffPanesSplitLineDoubleClicked(object sender, System.EventArgs e)
        {
            Trace.WriteLine("DiffPanesSplitLineDoubleClicked(sender, e)");
            OnLineDoubleClicked();
        }

        private int FocusedIndex
        {
            get
            {
                return m_DiffPanesSplit.Position.Line;
            }
        }

        private bool CanGoToFirstDiff
        {
            get
            {
                return m_DiffStartLines.Length != 0
                    && m_DiffEndLines.Length != 0
                    && (FocusedIndex < m_DiffStartLines[0]
                        || FocusedIndex > m_DiffEndLines[0]);
            }
        }

        private bool CanGoToNextDiff
        {
            get
            {
                return m_DiffStartLines.Length != 0
                    && FocusedIndex < m_DiffStartLines[m_DiffStartLines.Length - 1];
            }
        }

        private bool CanGoToPreviousDiff
        {
            get
            {
                return m_DiffEndLines.Length != 0
                    && FocusedIndex > m_DiffEndLines[0];
            }
        }

        private bool CanGoToLastDiff
        {
            get
            {
                return m_DiffStartLines.Length != 0
                    && m_DiffEndLines.Length != 0
                    && (FocusedIndex < m_DiffStartLines[m_DiffStartLines.Length - 1]
                        || FocusedIndex > m_DiffEndLines[m_DiffEndLines.Length - 1]);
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

        #endregion

        #region Métodos públicos

        public override void SwapSides()
        {
            m_DiffPanesSplit.SwapSides();
            m_Overview.SwapSides();
            m_CurrentDiffLine = -1;
            UpdateLineDiff();
        }

        public override void OnColorChanged()
        {
            m_DiffPanesSplit?.OnColorChanged();
            base.OnColorChanged();
        }

        public override void Release()
        {
            m_DiffPanesSplit?.Release();
            base.Release();
        }

        #endregion

        #region Métodos privados

        private void OverviewLineClicked(object sender, DiffLineClickEventArgs e)
        {
            Trace.WriteLine("OverviewLineClicked(sender, e)");
            m_DiffPanesSplit.CenterVisibleLine(e.Line);
        }

        private void UpdateLineDiff()
        {
            Trace.WriteLine("UpdateLineDiff()");
            if (m_DetailPane == null)
                return;

            int focused = FocusedIndex;
            if (focused == m_CurrentDiffLine)
                return;

            m_CurrentDiffLine = focused;
            DiffViewLine leftLine = GetDiffLine(m_DiffPanesSplit.LeftPane, focused);
            DiffViewLine rightLine = GetDiffLine(m_DiffPanesSplit.RightPane, focused);
            if (leftLine != null && rightLine != null)
                m_DetailPane.SetData(leftLine, rightLine);
        }

        #region Diff Navigation Methods

        private void BtnFirstDiffClick(object sender, EventArgs e)
        {
            GoToFirstDiff();
        }

        private void BtnLastDiffClick(object sender, EventArgs e)
        {
            GoToLastDiff();
        }

        private void BtnNextDiffClick(object sender, EventArgs e)
        {
            GoToNextDiff();
        }

        private void BtnPrevDiffClick(object sender, EventArgs e)
        {
            GoToPreviousDiff();
        }

        public void GoToFirstDiff()
        {
            if (!CanGoToFirstDiff)
                return;

            int i = m_DiffStartLines[0];
            m_DiffPanesSplit.CenterVisibleLine(i);
        }

        private void GoToLastDiff()
        {
            if (!CanGoToLastDiff)
                return;

            int i = m_DiffStartLines[m_DiffStartLines.Length - 1];
            m_DiffPanesSplit.CenterVisibleLine(i);
        }

        private void GoToNextDiff()
        {
            if (!CanGoToNextDiff)
                return;

            int diffLines = m_DiffStartLines.Length;
            int i = 0;
            while (i < diffLines)
            {
                if (FocusedIndex < m_DiffStartLines[i])
                {
                    m_DiffPanesSplit.CenterVisibleLine(m_DiffStartLines[i]);
                    break;
                }
                i++;
            }
        }

        private void GoToPreviousDiff()
        {
            if (!CanGoToPreviousDiff)
                return;

            int diffLines = m_DiffEndLines.Length;
            int i = diffLines - 1;
            while (i >= 0)
            {
                if (FocusedIndex > m_DiffEndLines[i])
                {
                    int j = m_DiffEndLines[i];
                    m_DiffPanesSplit.CenterVisibleLine(j);
                    break;
                }
                i--;
            }
        }

        #endregion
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
            if (cmdKey == CommandKeys.ComparerUI.GoToFirstDiff)
            {
                GoToFirstDiff();
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToPrevDiff)
            {
                GoToPreviousDiff();
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToNextDiff)
            {
                GoToNextDiff();
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToLastDiff)
            {
                GoToLastDiff();
                return true;
            }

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
            if (cmdKey == CommandKeys.ComparerUI.GoToFirstDiff)
            {
                status.Enable(CanGoToFirstDiff);
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToPrevDiff)
            {
                status.Enable(CanGoToPreviousDiff);
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToNextDiff)
            {
                status.Enable(CanGoToNextDiff);
                return true;
            }

            if (cmdKey == CommandKeys.ComparerUI.GoToLastDiff)
            {
                status.Enable(CanGoToLastDiff);
                return true;
            }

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
            this.components = new System.ComponentModel.Container();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btnFirstDiff = new System.Windows.Forms.ToolStripButton();
            this.btnPrevDiff = new System.Windows.Forms.ToolStripButton();
            this.btnNextDiff = new System.Windows.Forms.ToolStripButton();
            this.btnLastDiff = new System.Windows.Forms.ToolStripButton();
            this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblPosition = new System.Windows.Forms.ToolStripLabel();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstDiff,
            this.btnPrevDiff,
            this.btnNextDiff,
            this.btnLastDiff,
            this.tsSep3,
            this.lblPosition});
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(484, 25);
            this.toolBar.TabIndex = 7;
            this.toolBar.Text = "toolStrip1";
            // 
            // btnFirstDiff
            // 
            this.btnFirstDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirstDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstDiff.Name = "btnFirstDiff";
            this.btnFirstDiff.Size = new System.Drawing.Size(23, 22);
            this.btnFirstDiff.Click += new System.EventHandler(this.BtnFirstDiffClick);
            // 
            // btnPrevDiff
            // 
            this.btnPrevDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevDiff.Name = "btnPrevDiff";
            this.btnPrevDiff.Size = new System.Drawing.Size(23, 22);
            this.btnPrevDiff.Click += new System.EventHandler(this.BtnPrevDiffClick);
            // 
            // btnNextDiff
            // 
            this.btnNextDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextDiff.Name = "btnNextDiff";
            this.btnNextDiff.Size = new System.Drawing.Size(23, 22);
            this.btnNextDiff.Click += new System.EventHandler(this.BtnNextDiffClick);
            // 
            // btnLastDiff
            // 
            this.btnLastDiff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLastDiff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastDiff.Name = "btnLastDiff";
            this.btnLastDiff.Size = new System.Drawing.Size(23, 22);
            this.btnLastDiff.Click += new System.EventHandler(this.BtnLastDiffClick);
            // 
            // tsSep3
            // 
            this.tsSep3.Name = "tsSep3";
            this.tsSep3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblPosition
            // 
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(0, 22);
            // 
            // DiffControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolBar);
            this.Name = "DiffControl";
            this.Size = new System.Drawing.Size(484, 150);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ToolStripButton btnFirstDiff;
        private ToolStripButton btnLastDiff;
    }
}
