/*
 * Designer half of the control: a split container with the inspector tree on the left and the
 * detail tabs on the right, plus the five root nodes whose Names the constructor looks up. Check
 * boxes enabled here are switched off again by the constructor.
 */
using System.Windows.Forms;

namespace SketchInspector
{
    partial class ImportSketchAnalysisTool
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeInspector;
        private System.Windows.Forms.TabControl tabDetail;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container, holding the image list, is disposed here; child
            // controls are disposed by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(" Panels");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(" Stencils");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(" Images");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(" Fonts");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(" Theme");
            this.treeInspector = new System.Windows.Forms.TreeView();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tabPageComposition = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelComposition = new System.Windows.Forms.TableLayoutPanel();
            this.imageBox = new System.Windows.Forms.PictureBox();
            this.structureTree = new System.Windows.Forms.TreeView();
            this.controlsImageList = new System.Windows.Forms.ImageList(this.components);
            this.tabPageDesignTokens = new System.Windows.Forms.TabPage();
            this.tabPageDesignStyles = new System.Windows.Forms.TabPage();
            this.tabPageLayout = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabPageSource = new System.Windows.Forms.TabPage();
            this.tabDetail.SuspendLayout();
            this.tabPageComposition.SuspendLayout();
            this.tableLayoutPanelComposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeInspector
            // 
            this.treeInspector.CheckBoxes = true;
            this.treeInspector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeInspector.Location = new System.Drawing.Point(0, 0);
            this.treeInspector.Margin = new System.Windows.Forms.Padding(2);
            this.treeInspector.Name = "treeInspector";
            treeNode1.Name = "PanelsNode";
            treeNode1.Text = " Panels";
            treeNode1.ToolTipText = "The list of Panels to be imported";
            treeNode2.Name = "StencilsNode";
            treeNode2.Text = " Stencils";
            treeNode2.ToolTipText = "Stencils to be imported";
            treeNode3.Name = "ImagesNode";
            treeNode3.Text = " Images";
            treeNode3.ToolTipText = "Internal and exported images";
            treeNode4.Name = "FontsNode";
            treeNode4.Text = " Fonts";
            treeNode4.ToolTipText = "Font files to be imported";
            treeNode5.Name = "ThemeNode";
            treeNode5.Text = " Theme";
            treeNode5.ToolTipText = "Theme-classes to be imported";
            this.treeInspector.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5});
            this.treeInspector.Size = new System.Drawing.Size(307, 610);
            this.treeInspector.TabIndex = 1;
            this.treeInspector.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeInspector_AfterCheck);
            this.treeInspector.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeInspector_AfterSelect);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tabPageComposition);
            this.tabDetail.Controls.Add(this.tabPageDesignTokens);
            this.tabDetail.Controls.Add(this.tabPageDesignStyles);
            this.tabDetail.Controls.Add(this.tabPageLayout);
            this.tabDetail.Controls.Add(this.tabPageSource);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Location = new System.Drawing.Point(0, 0);
            this.tabDetail.Margin = new System.Windows.Forms.Padding(2);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(696, 610);
            this.tabDetail.TabIndex = 2;
            // 
            // tabPageComposition
            // 
            this.tabPageComposition.AutoScroll = true;
            this.tabPageComposition.Controls.Add(this.tableLayoutPanelComposition);
            this.tabPageComposition.Location = new System.Drawing.Point(4, 22);
            this.tabPageComposition.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageComposition.Name = "tabPageComposition";
            this.tabPageComposition.Padding = new System.Windows.Forms.Padding(2);
            this.tabPageComposition.Size = new System.Drawing.Size(688, 584);
            this.tabPageComposition.TabIndex = 0;
            this.tabPageComposition.Text = "Composition";
            this.tabPageComposition.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelComposition
            // 
            this.tableLayoutPanelComposition.AutoSize = true;
            this.tableLayoutPanelComposition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelComposition.ColumnCount = 2;
            this.tableLayoutPanelComposition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelComposition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelComposition.Controls.Add(this.imageBox, 0, 0);
            this.tableLayoutPanelComposition.Controls.Add(this.structureTree, 1, 0);
            this.tableLayoutPanelComposition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComposition.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanelComposition.Name = "tableLayoutPanelComposition";
            this.tableLayoutPanelComposition.RowCount = 1;
            this.tableLayoutPanelComposition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComposition.Size = new System.Drawing.Size(684, 580);
            this.tableLayoutPanelComposition.TabIndex = 2;
            // 
            // imageBox
            // 
            this.imageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageBox.Location = new System.Drawing.Point(3, 3);
            this.imageBox.Name = "imageBox";
            this.imageBox.Size = new System.Drawing.Size(336, 574);
            this.imageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imageBox.TabIndex = 2;
            this.imageBox.TabStop = false;
            this.imageBox.Visible = false;
            // 
            // structureTree
            // 
            this.structureTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.structureTree.ImageIndex = 0;
            this.structureTree.ImageList = this.controlsImageList;
            this.structureTree.Location = new System.Drawing.Point(344, 2);
            this.structureTree.Margin = new System.Windows.Forms.Padding(2);
            this.structureTree.Name = "structureTree";
            this.structureTree.SelectedImageIndex = 0;
            this.structureTree.Size = new System.Drawing.Size(338, 576);
            this.structureTree.TabIndex = 0;
            // 
            // controlsImageList
            // 
            this.controlsImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.controlsImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.controlsImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPageDesignTokens
            // 
            this.tabPageDesignTokens.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.tabPageDesignTokens.Location = new System.Drawing.Point(4, 22);
            this.tabPageDesignTokens.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageDesignTokens.Name = "tabPageDesignTokens";
            this.tabPageDesignTokens.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDesignTokens.Size = new System.Drawing.Size(688, 584);
            this.tabPageDesignTokens.TabIndex = 2;
            this.tabPageDesignTokens.Text = "Tokens";
            this.tabPageDesignTokens.UseVisualStyleBackColor = true;
            // 
            // tabPageDesignStyles
            // 
            this.tabPageDesignStyles.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.tabPageDesignStyles.Location = new System.Drawing.Point(4, 22);
            this.tabPageDesignStyles.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageDesignStyles.Name = "tabPageDesignStyles";
            this.tabPageDesignStyles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDesignStyles.Size = new System.Drawing.Size(688, 584);
            this.tabPageDesignStyles.TabIndex = 3;
            this.tabPageDesignStyles.Text = "Styles";
            this.tabPageDesignStyles.UseVisualStyleBackColor = true;
            // 
            // tabPageLayout
            // 
            this.tabPageLayout.Location = new System.Drawing.Point(4, 22);
            this.tabPageLayout.Name = "tabPageLayout";
            this.tabPageLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLayout.Size = new System.Drawing.Size(688, 584);
            this.tabPageLayout.TabIndex = 4;
            this.tabPageLayout.Text = "Layout";
            this.tabPageLayout.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeInspector);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1005, 610);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 3;
            // 
            // tabPageSource
            // 
            this.tabPageSource.Location = new System.Drawing.Point(4, 22);
            this.tabPageSource.Name = "tabPageSource";
            this.tabPageSource.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSource.Size = new System.Drawing.Size(688, 584);
            this.tabPageSource.TabIndex = 5;
            this.tabPageSource.Text = "Source";
            this.tabPageSource.UseVisualStyleBackColor = true;
            // 
            // ImportSketchAnalysisTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ImportSketchAnalysisTool";
            this.Size = new System.Drawing.Size(1005, 610);
            this.tabDetail.ResumeLayout(false);
            this.tabPageComposition.ResumeLayout(false);
            this.tabPageComposition.PerformLayout();
            this.tableLayoutPanelComposition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageBox)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        TabPage tabPageComposition;
        SplitContainer splitContainer1;
        TreeView structureTree;
        ImageList controlsImageList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelComposition;
        private System.Windows.Forms.PictureBox imageBox;
        private System.Windows.Forms.TabPage tabPageDesignTokens;
        private System.Windows.Forms.TabPage tabPageDesignStyles;
        private TabPage tabPageLayout;
        private TabPage tabPageSource;
    }
}
