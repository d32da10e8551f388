using Jalnora.FrameworkDE.Comparer;

namespace Jalnora.Packages.Comparer.UI.DiffPanes
{
    partial class SourceBlamePane
    {
        private Jalnora.FrameworkDE.Text.BaseSyntaxEditor syntaxEditor;
        private DevExpress.XtraEditors.VScrollBar vScroll;
        private DevExpress.XtraEditors.HScrollBar hScroll;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
            this.syntaxEditor = new Jalnora.FrameworkDE.Text.BaseSyntaxEditor();
            this.vScroll = new DevExpress.XtraEditors.VScrollBar();
            this.hScroll = new DevExpress.XtraEditors.HScrollBar();
            this.SuspendLayout();
            // 
            // syntaxEditor
            // 
            this.syntaxEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.syntaxEditor.DefaultContextMenuEnabled = false;
            document1.ReadOnly = true;
            this.syntaxEditor.Document = document1;
            this.syntaxEditor.IndicatorMarginVisible = false;
            this.syntaxEditor.LineNumberMarginVisible = true;
            this.syntaxEditor.Location = new System.Drawing.Point(0, 0);
            this.syntaxEditor.Name = "syntaxEditor";
            this.syntaxEditor.ScrollBarType = ActiproSoftware.SyntaxEditor.ScrollBarType.None;
            this.syntaxEditor.Size = new System.Drawing.Size(133, 133);
            this.syntaxEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.None;
            this.syntaxEditor.TabIndex = 0;
            this.syntaxEditor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SyntaxEditorMouseUp);
            this.syntaxEditor.ViewVerticalScroll += new ActiproSoftware.SyntaxEditor.EditorViewEventHandler(this.SyntaxEditorVerticalScroll);
            this.syntaxEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SyntaxEditorKeyUp);
            this.syntaxEditor.ViewHorizontalScroll += new ActiproSoftware.SyntaxEditor.EditorViewEventHandler(this.SyntaxEditorHorizontalScroll);
            this.syntaxEditor.ViewMouseHover += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.EditorViewMouseHover);
            this.syntaxEditor.ViewMouseDown += new ActiproSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.EditorViewMouseDown);
            // 
            // vScroll
            // 
            this.vScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vScroll.Location = new System.Drawing.Point(133, 0);
            this.vScroll.Name = "vScroll";
            this.vScroll.Size = new System.Drawing.Size(17, 133);
            this.vScroll.TabIndex = 1;
            this.vScroll.ValueChanged += new System.EventHandler(this.VScrollValueChanged);
            // 
            // hScroll
            // 
            this.hScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hScroll.Location = new System.Drawing.Point(0, 133);
            this.hScroll.Name = "hScroll";
            this.hScroll.Size = new System.Drawing.Size(133, 17);
            this.hScroll.TabIndex = 2;
            this.hScroll.SmallChange = 10;
            this.hScroll.LargeChange = 100;
            this.hScroll.ValueChanged += new System.EventHandler(this.HScrollValueChanged);
            // 
            // SourceBlamePane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(150, 150);
            this.Controls.Add(this.hScroll);
            this.Controls.Add(this.vScroll);
            this.Controls.Add(this.syntaxEditor);
            this.Name = "SourceBlamePane";
            this.ResumeLayout(false);

        }

        #endregion



        #region IScrollableDiffPane<SourceBlamePane> Members

        void IScrollableDiffPane<SourceBlamePane>.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void IScrollableDiffPane<SourceBlamePane>.ResumeLayout(bool performLayout)
        {
            this.ResumeLayout(performLayout);
        }

        string IScrollableDiffPane<SourceBlamePane>.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }

        #endregion
    }
}
