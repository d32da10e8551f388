namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.TaskPanes
{
	partial class QueriesPage
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueriesPage));
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.cbxMetadatas = new System.Windows.Forms.ComboBox();
			this.trvMetadata = new Infragistics.Win.UltraWinTree.UltraTree();
			this.lblMetadata = new System.Windows.Forms.Label();
			this.lblSearch = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.gbxQueriesTree = new System.Windows.Forms.GroupBox();
			this.gbxSearcResults = new System.Windows.Forms.GroupBox();
			this.btnShowTree = new System.Windows.Forms.Button();
			this.lsvSearhResults = new System.Windows.Forms.ListView();
			this.Query = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.trvMetadata)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
			this.gbxQueriesTree.SuspendLayout();
			this.gbxSearcResults.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbxMetadatas
			// 
			resources.ApplyResources(this.cbxMetadatas, "cbxMetadatas");
			this.cbxMetadatas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cbxMetadatas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxMetadatas.FormattingEnabled = true;
			this.cbxMetadatas.Name = "cbxMetadatas";
			this.cbxMetadatas.SelectedIndexChanged += new System.EventHandler(this.cbxMetadatas_SelectedIndexChanged);
			this.cbxMetadatas.Validating += new System.ComponentModel.CancelEventHandler(this.cbxMetadatas_Validating);
			// 
			// trvMetadata
			// 
			resources.ApplyResources(this.trvMetadata, "trvMetadata");
			this.trvMetadata.HideSelection = false;
			this.trvMetadata.Name = "trvMetadata";
			_override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.trvMetadata.Override = _override1;
			this.trvMetadata.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.ShowIfNeeded;
			this.trvMetadata.ShowRootLines = false;
			this.trvMetadata.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.trvMetadata_BeforeExpand);
			this.trvMetadata.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trvMetadata_KeyPress);
			this.trvMetadata.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trvMetadata_MouseDoubleClick);
			// 
			// lblMetadata
			// 
			resources.ApplyResources(this.lblMetadata, "lblMetadata");
			this.lblMetadata.Name = "lblMetadata";
			// 
			// lblSearch
			// 
			resources.ApplyResources(this.lblSearch, "lblSearch");
			this.lblSearch.Name = "lblSearch";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.txtSearch);
			this.groupBox1.Controls.Add(this.lblSearch);
			this.groupBox1.Controls.Add(this.lblMetadata);
			this.groupBox1.Controls.Add(this.cbxMetadatas);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// txtSearch
			// 
			resources.ApplyResources(this.txtSearch, "txtSearch");
			appearance1.Image = resources.GetObject("appearance1.Image");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			resources.ApplyResources(appearance1, "appearance1");
			appearance1.ForceApplyResources = "FontData|";
			editorButton1.Appearance = appearance1;
			this.txtSearch.ButtonsRight.Add(editorButton1);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtSearch_EditorButtonClick);
			this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
			// 
			// gbxQueriesTree
			// 
			resources.ApplyResources(this.gbxQueriesTree, "gbxQueriesTree");
			this.gbxQueriesTree.Controls.Add(this.trvMetadata);
			this.gbxQueriesTree.Name = "gbxQueriesTree";
			this.gbxQueriesTree.TabStop = false;
			// 
			// gbxSearcResults
			// 
			resources.ApplyResources(this.gbxSearcResults, "gbxSearcResults");
			this.gbxSearcResults.Controls.Add(this.btnShowTree);
			this.gbxSearcResults.Controls.Add(this.lsvSearhResults);
			this.gbxSearcResults.Name = "gbxSearcResults";
			this.gbxSearcResults.TabStop = false;
			// 
			// btnShowTree
			// 
			resources.ApplyResources(this.btnShowTree, "btnShowTree");
			this.btnShowTree.Name = "btnShowTree";
			this.btnShowTree.UseVisualStyleBackColor = true;
			this.btnShowTree.Click += new System.EventHandler(this.btnShowTree_Click);
			// 
			// lsvSearhResults
			// 
			resources.ApplyResources(this.lsvSearhResults, "lsvSearhResults");
			this.lsvSearhResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.Query});
			this.lsvSearhResults.HideSelection = false;
			this.lsvSearhResults.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			((System.Windows.Forms.ListViewItem)(resources.GetObject("lsvSearhResults.Items"))),
			((System.Windows.Forms.ListViewItem)(resources.GetObject("lsvSearhResults.Items1"))),
			((System.Windows.Forms.ListViewItem)(resources.GetObject("lsvSearhResults.Items2")))});
			this.lsvSearhResults.MultiSelect = false;
			this.lsvSearhResults.Name = "lsvSearhResults";
			this.lsvSearhResults.SmallImageList = this.imageList1;
			this.lsvSearhResults.UseCompatibleStateImageBehavior = false;
			this.lsvSearhResults.View = System.Windows.Forms.View.List;
			this.lsvSearhResults.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lsvSearhResults_KeyPress);
			this.lsvSearhResults.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lsvSearhResults_MouseDoubleClick);
			// 
			// Query
			// 
			resources.ApplyResources(this.Query, "Query");
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Folder");
			this.imageList1.Images.SetKeyName(1, "Queries");
			this.imageList1.Images.SetKeyName(2, "MyQueries");
			this.imageList1.Images.SetKeyName(3, "User");
			this.imageList1.Images.SetKeyName(4, "Query");
			this.imageList1.Images.SetKeyName(5, "SharedQueries");
			// 
			// QueriesPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbxSearcResults);
			this.Controls.Add(this.gbxQueriesTree);
			this.Controls.Add(this.groupBox1);
			this.Name = "QueriesPage";
			((System.ComponentModel.ISupportInitialize)(this.trvMetadata)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
			this.gbxQueriesTree.ResumeLayout(false);
			this.gbxSearcResults.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ComboBox cbxMetadatas;
		private Infragistics.Win.UltraWinTree.UltraTree trvMetadata;
		private System.Windows.Forms.Label lblMetadata;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
		private System.Windows.Forms.GroupBox gbxQueriesTree;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox gbxSearcResults;
		private System.Windows.Forms.ListView lsvSearhResults;
		private System.Windows.Forms.ColumnHeader Query;
		private System.Windows.Forms.Button btnShowTree;
	}
}
