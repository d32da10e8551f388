namespace Jalnora.FrameworkDE.Comparer
{
    partial class DiffSplitter<TDiffPane>
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            m_DiffSplit = new DevExpress.XtraEditors.SplitContainerControl();
            SuspendLayout();
            m_DiffSplit.SuspendLayout();
            // 
            // m_DiffSplit
            // 
            m_DiffSplit.BackColor = System.Drawing.SystemColors.Window;
            m_DiffSplit.Location = new System.Drawing.Point(0, 0);
            m_DiffSplit.Name = "m_DiffSplit";
            m_DiffSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            m_DiffSplit.TabIndex = 0;
            m_DiffSplit.TabStop = false;
            m_DiffSplit.SplitterMoved += DiffViewsSplitSplitterMoved;
            m_DiffSplit.SizeChanged += DiffViewsSplitSizeChanged;
            // 
            // DiffSplitter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(m_DiffSplit);
            Name = "DiffSplitter";
            m_DiffSplit.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
