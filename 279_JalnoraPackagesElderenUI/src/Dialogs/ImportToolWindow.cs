/*
 * Lets the user pick an export file, shows its items in a checkable tree grouped by type, and
 * imports the checked items on a background worker while a second tree collects per-object
 * results. OpenImportFile resets state, LoadExportFile fills ImportItems, Actions, IdMapping and
 * the file and source info, an in-memory model is built on a thread-pool task, and LoadObjectsTree
 * builds category nodes kept in m_ExportParents with their checked counts. BtnImportClick splits
 * checked from unchecked items and Import turns the unchecked ones into identity mappings before
 * starting m_ImportWorker. Finished entities come back through KnowledgeManagerKBObjectFinish, and
 * the three toolbar filters decide which result nodes the status tree shows.
 */
using System;

using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;

using System.Threading.Tasks;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Common.Controls.Style;
using System.Drawing;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Controls.Basic;

using Jalnora.Common.Exceptions;

using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Helpers.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Packages.Elderen.UI.Managers;
using System.Linq;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.UI.Framework.Packages;
using System.ComponentModel;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Elderen.UI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ConfigGx;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// Summary description for ImportToolWindow.
	/// </summary>
	[Guid("E138E413-FE2A-4a1b-A8B9-365CF45B95D3")]
	public partial class ImportToolWindow : AbstractToolWindow
	{
        /// <summary>
        /// Image keys in imgStatus; ClearStatus also stores them as the NodeAppearance.Tag of the
        /// status overrides, which is how GetNodeStatus reads a node's status back.
        /// </summary>
        private const string CImgOk = "Ok";
        private const string CImgError = "Error";
        private const string CImgWarn = "Warning";
        /// <summary>
        /// Label for items with no known descriptor: type, then display name, joined by " - ".
        /// </summary>
        private const string UNKNOWN_OBJ_FORMAT_NAME = "{0} - {1}";
        /// <summary>
        /// Type id of the category that groups model and knowledge base items; combined with the
        /// properties node name through GetDescriptorKey in both trees.
        /// </summary>
        private static readonly Guid m_PropertiesTNIGuid = new Guid("523D4828-ABED-4d98-BEFE-049C65634127");
        /// <summary>
        /// Key of every UnknownTreeNode, so object and status trees give the unknown category the
        /// same key string.
        /// </summary>
        private static readonly Guid UNKNOWN_NODE_GUID = new Guid("{B0A0783E-879F-4a13-B1C1-6A2F4F5CFA2A}");

        /// <summary>
        /// Backing counters for the status toolbar; write them through ErrorCount, WarnCount and
        /// SuccessCount so the button texts refresh.
        /// </summary>
        private int m_StatusErrorCount;
        private int m_StatusWarnCount;
        private int m_StatusSuccessCount;
        /// <summary>
        /// File name of the last successful load; BtnImportClick reloads the file first when the
        /// text box differs from it, ignoring case.
        /// </summary>
        private string m_LastImportFileName;
        private readonly BackgroundWorker m_ImportWorker;
        private ImportOptions m_Options;
        /// <summary>
        /// Reentrancy guard: true while this class sets check states itself, so
        /// TreeObjectsAfterCheck and CboxSelectionCheckedChanged ignore the events they cause.
        /// </summary>
        private bool m_Loading;
        /// <summary>
        /// Object-tree categories keyed by GetDescriptorKey ("guid#name"); each entry holds the
        /// full child list and how many are checked. The unknown category is kept apart in
        /// m_UnknownNode.
        /// </summary>
        private readonly Dictionary<string, TreeNodeInfo> m_ExportParents;
        /// <summary>
        /// Numbers of categories fully checked and not fully checked; TreeObjectsAfterCheck
        /// compares them with m_ExportParents.Count to pick Checked, Unchecked or Indeterminate for
        /// cboxSelection. LoadObjectsTree counts a partly checked category as unchecked.
        /// </summary>
        private int m_ExportParentsChecked;
        private int m_ExportParentsUnchecked;
        /// <summary>
        /// Status-tree parent nodes keyed by descriptor key; cleared together with the status tree
        /// in ClearStatusNodes.
        /// </summary>
        private readonly Dictionary<string, UltraTreeNode> m_StatusParents;
        /// <summary>
        /// Result nodes by key; ReloadStatusNodes rebuilds the status tree from these when a filter
        /// changes.
        /// </summary>
        private readonly IDictionary<string, StatusTreeNode> m_ImpNodes;
        /// <summary>
        /// Flags mask of the statuses currently shown in the status tree.
        /// </summary>
        private KBObjectStatus m_ShowStatus;
        /// <summary>
        /// Written from the UI thread by the cancel button and read on the worker thread by
        /// KnowledgeManagerKBObjectFinish.
        /// </summary>
        private bool m_CancelProcessing;
        /// <summary>
        /// One Override shared by object nodes and category nodes: the first created node's own
        /// Override is captured and later nodes are given it.
        /// </summary>
        private Override m_ObjectTreeOverride;
        /// <summary>
        /// Status overrides for one import run, created by ClearStatus(true) and set to null by
        /// ClearStatus(false).
        /// </summary>
        private Override m_StatusOKOverride;
        private Override m_StatusWarningOverride;
        private Override m_StatusErrorOverride;
        /// <summary>
        /// Lazily built category for items without a descriptor; not part of m_ExportParents.
        /// </summary>
        private TreeNodeInfo m_UnknownNode;
        /// <summary>
        /// Paths of files produced by conversion during load; the save link copies or zips them.
        /// </summary>
        private List<String> m_ConvertedFile;
        /// <summary>
        /// In-memory model built after a load; while null, open, compare and the object context
        /// menu are disabled.
        /// </summary>
        private KBMemoryExportModel m_MemoryModel;
        /// <summary>
        /// True while ReloadStatusNodes re-adds nodes, so IncrementCount does not count results a
        /// second time.
        /// </summary>
        private bool m_FilteringStatus;
        private IEnumerable<IExportItem> m_ImportItems;
        private string m_FileName;
        /// <summary>
        /// Progress position and total; m_Current advances on the worker thread once per finished
        /// entity.
        /// </summary>
        private int m_Current;
        private int m_Count;

        private System.Windows.Forms.Label lblSaveConvertedFile;
        private System.Windows.Forms.LinkLabel lnkSaveConversion;
        private System.Windows.Forms.ToolStripButton tsbtnErrors;
        private System.Windows.Forms.ToolStripButton tsbtnWarnings;
        private System.Windows.Forms.ToolStripButton tsbtnSuccess;
        private System.Windows.Forms.ToolStrip tstripStatus;
        private System.Windows.Forms.Button btnClearStatus;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.LinkLabel linkOptions;
        private System.Windows.Forms.PictureBox cursorImage;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cboxSelection;
        private System.Windows.Forms.TableLayoutPanel tblLayout;
        private System.Windows.Forms.OpenFileDialog frmOpenFileDialog;
        private System.Windows.Forms.ImageList imgStatus;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblObjectList;
        private System.Windows.Forms.TableLayoutPanel tblConversion;
        private GxUltraTree treeStatusView;
        private GxUltraTree treeObjects;
        private System.Windows.Forms.GroupBox grpImportFile;
        private System.Windows.Forms.Button btnOpenImportFile;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Button btnFileName;
        private System.Windows.Forms.TextBox txtFileName;

        #region Inner Classes

        /// <summary>
        /// Snapshot of everything the worker needs, built on the UI thread so ImportWorkerDoWork
        /// reads no controls.
        /// </summary>
        private class WorkerArgument
        {
            public KMFileInfo FileInfo;
            public KMSourceInfo SourceInfo;
            public ImportOptions Options;
            public KBModel Model;
            public IEnumerable<IExportItem> SelectedObjects;
            public IEnumerable<ExportAction> Actions;
            public IEnumerable<IdentityMapItem> IdMapping;
        }
        /// <summary>
        /// Node that the sorter orders by FixedPosition instead of by text when both compared nodes
        /// are of this type.
        /// </summary>
        private class MessageTreeNode : UltraTreeNode
        {
            internal readonly int FixedPosition;
            public MessageTreeNode(int position)
                : base()
            {
                this.FixedPosition = position;
            }
        }
        
        /// <summary>
        /// Category node for items without a descriptor; the sorter places it after other nodes and
        /// TreeObjectsBeforeCheck refuses to check it.
        /// </summary>
        private class UnknownTreeNode : UltraTreeNode
		{
			public UnknownTreeNode() : base(UNKNOWN_NODE_GUID.ToString())
			{
			}
		}
		/// <summary>
		/// Result node whose DescriptorKey picks its category parent in GetStatusParentNode.
		/// </summary>
		private class StatusTreeNode : UltraTreeNode
		{
            public string DescriptorKey { get; set; }
		}

        /// <summary>
        /// Shared by both trees: message nodes by position, unknown nodes last, all others by text
        /// with invariant culture and no case, so "beta" sorts after "Alpha".
        /// </summary>
        private class TreeViewNodeSorter : IComparer
		{
			public int Compare(object x, object y)
			{
				UltraTreeNode first = (UltraTreeNode)x;
				UltraTreeNode second = (UltraTreeNode)y;

                if (first is MessageTreeNode && second is MessageTreeNode)
                {
                    // Difference of positions, e.g. 2 and 5 give -3, so the node at position 2
                    // comes first.
                    return ((MessageTreeNode)first).FixedPosition - ((MessageTreeNode)second).FixedPosition;
                }

				if (first is ImportToolWindow.UnknownTreeNode)
					return 1;

				if (second is ImportToolWindow.UnknownTreeNode)
					return -1;

                return string.Compare(first.Text, second.Text, StringComparison.InvariantCultureIgnoreCase);
			}
		}

		/// <summary>
		/// A category node with the complete list of its children. The category's own Nodes holds
		/// only the first child until it is expanded, so counts and selection must use ChildNodes,
		/// not Node.Nodes.
		/// </summary>
		private class TreeNodeInfo
		{
			public readonly UltraTreeNode Node;
			/// <summary>
			/// How many of ChildNodes are checked; kept in step by AddExportItem,
			/// TreeObjectsAfterCheck and CboxSelectionCheckedChanged.
			/// </summary>
			public int CheckedChilds;
			public readonly List<UltraTreeNode> ChildNodes;

			public TreeNodeInfo(UltraTreeNode node)
			{
				this.Node = node;
				this.CheckedChilds = 0;
                this.ChildNodes = new List<UltraTreeNode>();
			}
		}
#endregion

        /// <summary>
        /// Id returned with the loader bitmap on Load and passed back to GdiHelper on Disposed; -1
        /// until Load runs.
        /// </summary>
        private int resId = -1;

        /// <summary>
        /// Sets up both trees with one sorter instance and creates the worker. Cancel in this
        /// window goes through CancelProcessing, which KnowledgeManagerKBObjectFinish turns into
        /// args.Cancel.
        /// </summary>
        public ImportToolWindow()
		{		
			InitializeComponent();

            imgStatus.ImageSize = ScreenDPI.DefaultImageSize;

            this.frmOpenFileDialog.CustomPlaces.Add(PathHelper.KBStartupPath);
			this.frmOpenFileDialog.CustomPlaces.Add(ObjectDefinitionHelper.DefinitionsPath);

            this.tstripStatus.Renderer = CustomToolStripRenderer.CreateInstance();

            m_ImpNodes = new Dictionary<string, StatusTreeNode>();
            m_StatusParents = new Dictionary<string, UltraTreeNode>();
            
            m_ExportParents = new Dictionary<string, TreeNodeInfo>();
            m_ExportParentsChecked = 0;
            m_ExportParentsUnchecked = 0;

            // Restores the last used path; the Leave handler passes it through UpdateFilename once
            // focus moves away.
            this.txtFileName.Text = Settings.IO.ImportFilePath;
            this.txtFileName.Leave += new EventHandler(this.TxtFileName_Leave);

            // Import stays off until a load finishes and EnableControls(true) runs.
            btnImport.Enabled = false;

            TreeViewNodeSorter nodeSorter = new TreeViewNodeSorter();
            this.treeObjects.Override.SortComparer = nodeSorter;
            this.treeObjects.Override.Sort = SortType.Ascending;
            this.treeStatusView.Override.SortComparer = nodeSorter;
            this.treeStatusView.Override.Sort = SortType.Ascending;

            this.treeObjects.Override.SelectionType = SelectType.Single;
            
            this.m_ImportWorker = new BackgroundWorker();
            this.m_ImportWorker.DoWork += new DoWorkEventHandler(this.ImportWorkerDoWork);
            this.m_ImportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.ImportWorkerRunWorkerCompleted);
            this.m_ImportWorker.WorkerSupportsCancellation = true;
	        
	        ToolName = Messages.ImportObjects;
		}

        private void TxtFileName_Leave(object sender, EventArgs e)
        {
            UpdateFilename(txtFileName.Text);
        }

        /// <summary>
        /// Runs on Leave and before each import, passing the text through
        /// FileHelper.GetFileNameWithExtension with the "xpz" extension.
        /// </summary>
        private void UpdateFilename(string name)
        {
            txtFileName.Text = FileHelper.GetFileNameWithExtension(name, "xpz", false);
        }

        private bool FormLoaded { get; set; }

        /// <summary>
        /// Before Load the value lives in m_FileName; ImportToolWindowLoad copies it into the text
        /// box and sets FormLoaded, after which reads and writes go straight to txtFileName. This
        /// lets callers set a file before the window is shown.
        /// </summary>
        internal string FileName
		{
			get
			{
				if (!this.FormLoaded)
				{ 
					return m_FileName;
				}
				else
				{ 
					return txtFileName.Text;
				}
			}
			set
			{
				if (FormLoaded)
				{
					txtFileName.Text = value;
				}
				else
				{
					m_FileName = value;
				}
			}
        }

        /// <summary>
        /// Built once on first read from ImportOptions.Default plus the AutomaticBackup and
        /// ImportType user settings; Import writes both settings back. An empty setting, or one
        /// FromString returns null for, keeps the default import type.
        /// </summary>
        private ImportOptions Options
        {
            get
            {
                if (this.m_Options == null)
                {
                    this.m_Options = ImportOptions.Default;
                    this.m_Options.AutomaticBackup = Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting("AutomaticBackup", true);
                    String sImportType = Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting("ImportType", "");
                    if (sImportType.Length > 0)
	                {
		                ImportType type = ImportType.FromString(sImportType);
                        if (type != null)
		                {
			                m_Options.ImportType = type;
		                }
	                }
                }
                return this.m_Options;
            }
        }

        private KMFileInfo ImportFileInfo { get; set; }
        private KMSourceInfo ImportSourceInfo { get; set; }

        /// <summary>
        /// Reading creates an empty list when none exists, so assigning null resets the list for
        /// the next load.
        /// </summary>
        private List<String> ConvertedFiles
        {
            get
            {
                return this.m_ConvertedFile ?? (this.m_ConvertedFile = new List<String>());
            }
            set
            {
                this.m_ConvertedFile = value;
            }
        }

        #region Conversions

        /// <summary>
        /// Only runs when the hidden feature flag is on. The dialog may change the guid generator
        /// text and pick a new root parent, which is used only if that key resolves to an object in
        /// the current model; dismissing the dialog cancels the conversion.
        /// </summary>
        private void KnowledgeManager_ConversionStart(object sender, ConversionEventArgs e)
        {
            if (HiddenFeatureFlag.SetModuleWhenImportingFrom90)
            {
                using (ImportConversionSettings form = new ImportConversionSettings())
                {
                    form.GuidGeneratorText = e.GuidGeneratorText;

                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        e.GuidGeneratorText = form.GuidGeneratorText;

                        EntityKey newParent = form.NewParent;

                        if (newParent != null)
                        {
                            KBObject parentObj = UIServices.KB.CurrentModel.Objects.Get(newParent);

                            if (parentObj != null)
                            {
                                e.NewRootParentGuid = parentObj.Guid;
                            }
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Records each converted file and shows the save panel through
        /// UIServices.Environment.Invoke.
        /// </summary>
        private void KnowledgeManagerConversionEnd(object sender, ConversionEventArgs e)
        {
            this.ConvertedFiles.Add(e.NewFile);

            UIServices.Environment.Invoke(new Action(ShowConversionPanel));
        }

        #endregion

        #region Worker
        /// <summary>
        /// BackgroundWorker raises this on the thread that started it. e.Result is the bool
        /// ImportWorkerDoWork stores; the taskbar progress is reset in finally even if closing the
        /// section throws.
        /// </summary>
        private void ImportWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                bool res = (bool)e.Result;

                CommonServices.Output.EndSection("Import/Export", "Import", Messages.MMImport, res);

                this.EnableControls(true);

                UIServices.Environment.EnableQueryState();
            }
            finally
            {
                Core.UI.UX.UXImprover.SetProgressBar(Core.UI.UX.UXImprover.ProgressBarState.None);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The finish handler is attached only around this import and
        /// removed in finally, so a later run does not report through a stale subscription. Any
        /// exception becomes a false result rather than escaping the worker.
        /// </summary>
        private void ImportWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            CommonServices.Output.SelectOutput("Import/Export");
            
            bool result;
            IKnowledgeManagerImport km = null;
            try
            {
                WorkerArgument args = (WorkerArgument)e.Argument;

                km = Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.PrepareImport(args.FileInfo, args.SourceInfo, args.Model, args.Options);
                km.KBComposableEntityFinish += this.KnowledgeManagerKBObjectFinish;

                this.m_Current = 0;
                // Progress total is the number of selected items, matched against m_Current in
                // KnowledgeManagerKBObjectFinish.
                this.m_Count = args.SelectedObjects.Count();

                Core.UI.UX.UXImprover.SetProgressBar(Core.UI.UX.UXImprover.ProgressBarState.Normal);

                result = km.Import(args.SelectedObjects, args.Actions, args.IdMapping);
            }
            catch
            {
                result = false;
            }
            finally
            {
                if (km != null)
                {
                    km.KBComposableEntityFinish -= this.KnowledgeManagerKBObjectFinish;
                }
            }

            CommonServices.Output.UnselectOutput("Import/Export");
            
            e.Result = result;
        }
        #endregion

        /// <summary>
        /// Status parents keep their full child list in Tag; when the visible children count
        /// differs, the node is refilled from that list before it opens.
        /// </summary>
        private void TreeStatusViewBeforeExpand(object sender, CancelableNodeEventArgs e)
		{
            List<UltraTreeNode> children = e.TreeNode.Tag as List<UltraTreeNode>;
            if (children != null && e.TreeNode.Nodes.Count != children.Count)
            {
				this.treeStatusView.BeginUpdate();

                e.TreeNode.Nodes.Clear();
                foreach (UltraTreeNode child in children)
                {
                    e.TreeNode.Nodes.Add(child);
                }

                this.treeStatusView.EndUpdate();
			}
		}

		/// <summary>
		/// Lazy fill for categories. Object nodes, and categories already holding more than one
		/// child, are skipped. E.g. a category with 5 items shows 1 child; on first expand 1
		/// differs from 5, so the children are replaced by all 5.
		/// </summary>
		private void TreeObjectsBeforeExpand(object sender, CancelableNodeEventArgs e)
		{
            if (e.TreeNode.Nodes.Count > 1 || e.TreeNode.Tag is Jalnora.Architecture.Common.Services.IExportItem)
				return;

			TreeNodeInfo info;

			// Keys missing from m_ExportParents belong to the unknown category.
			info = m_ExportParents.TryGetValue(e.TreeNode.Key, out info) ? info : this.m_UnknownNode;

			if (info == null || e.TreeNode.Nodes.Count == info.ChildNodes.Count)
				return;

			try
			{
				this.m_Loading = true;
				// AfterCheck is detached and m_Loading set so copying the category state onto
				// children does not change CheckedChilds a second time.
				this.treeObjects.AfterCheck -= new AfterNodeChangedEventHandler(this.TreeObjectsAfterCheck);
				this.treeObjects.BeginUpdate();
				
				e.TreeNode.Nodes.Clear();

                foreach (UltraTreeNode childNode in info.ChildNodes)
				{
					// An indeterminate category leaves each child's own state; a fully checked or
					// unchecked one pushes its state down.
					if (e.TreeNode.CheckedState != CheckState.Indeterminate)
					{
						childNode.CheckedState = e.TreeNode.CheckedState;
					}
					e.TreeNode.Nodes.Add(childNode);
				}
			}
			finally
			{
				this.m_Loading = false;
				this.treeObjects.AfterCheck += new AfterNodeChangedEventHandler(this.TreeObjectsAfterCheck);
				this.treeObjects.EndUpdate();
			}
		}
		
		/// <summary>
		/// Opening needs some text; whether the file exists is checked later in OpenImportFile.
		/// </summary>
		private void TxtFileNameTextChanged(object sender, EventArgs e)
		{
			btnOpenImportFile.Enabled = txtFileName.Text.Length > 0;
		}

		private void BtnClearStatusClick(object sender, EventArgs e)
		{
			this.ClearStatus(false);
		}

		/// <summary>
		/// Starts the dialog at the typed file or folder when either exists, and loads the chosen
		/// file right away.
		/// </summary>
		private async void BtnFileNameClick(object sender, EventArgs e)
		{
			if (System.IO.File.Exists(txtFileName.Text))
			{
				this.frmOpenFileDialog.FileName = txtFileName.Text;
			}

			if (!string.IsNullOrEmpty(txtFileName.Text)
				&& System.IO.Directory.Exists(System.IO.Path.GetFullPath(txtFileName.Text)))
			{
				this.frmOpenFileDialog.InitialDirectory = txtFileName.Text;
			}

            this.frmOpenFileDialog.Filter = Jalnora.FrameworkDE.Export.ExportDialogs.FileFilter;
			if (this.frmOpenFileDialog.ShowDialog(this) == DialogResult.OK)
			{
                this.txtFileName.Text = this.frmOpenFileDialog.FileName;

                await this.OpenImportFile();
			}
		}

        /// <summary>
        /// Shown after a conversion so the user can save the converted files with the link.
        /// </summary>
        private void ShowConversionPanel()
        {
            tblConversion.Visible = true;
            lnkSaveConversion.Focus();
        }

        #region Status

        #region Status count
        
        /// <summary>
        /// Each setter refreshes the toolbar texts through UpdateStatus.
        /// </summary>
        private int ErrorCount
        {
            get { return m_StatusErrorCount; }
            set { m_StatusErrorCount = value; UpdateStatus(); }
        }

        private int WarnCount
        {
            get { return m_StatusWarnCount; }
            set { m_StatusWarnCount = value; UpdateStatus(); }
        }

        private int SuccessCount
        {
            get { return m_StatusSuccessCount; }
            set { m_StatusSuccessCount = value; UpdateStatus(); }
        }

        #endregion
        
        /// <summary>
        /// Setting true also disables the cancel button, so the request cannot be repeated;
        /// BtnImportClick sets it back to false for each run.
        /// </summary>
        private bool CancelProcessing
        {
            get { return m_CancelProcessing; }
            set
            {
                this.m_CancelProcessing = value;
                this.btnCancel.Enabled = !this.m_CancelProcessing;
            }
        }

        /// <summary>
        /// Resetting closes the window through the tool window service.
        /// </summary>
        public override void Reset()
        {
            UIServices.ToolWindows.CloseToolWindow(this.Id);
        }

        /// <summary>
        /// Empties result nodes and counters. With beforeImport it creates the three status
        /// overrides, each tagged with its image key so GetNodeStatus can map a node back to its
        /// status; otherwise the overrides become null.
        /// </summary>
        private void ClearStatus(bool beforeImport)
		{
            this.m_ImpNodes.Clear();
            this.ClearStatusNodes();

            ErrorCount = 0;
            WarnCount = 0;
            SuccessCount = 0;
            
            if (beforeImport)
            {
                this.m_StatusOKOverride = new Override(treeStatusView);
				this.m_StatusOKOverride.NodeAppearance.Tag = (string)CImgOk;
                this.m_StatusOKOverride.NodeAppearance.Image = this.imgStatus.Images[CImgOk];

                this.m_StatusWarningOverride = new Override(treeStatusView);
                m_StatusWarningOverride.NodeAppearance.Tag = (string)CImgWarn;
				this.m_StatusWarningOverride.NodeAppearance.Image = this.imgStatus.Images[CImgWarn];
                this.m_StatusWarningOverride.LabelEditAppearance.ForeColor = System.Drawing.Color.Goldenrod;

                this.m_StatusErrorOverride = new Override(treeStatusView);
                m_StatusErrorOverride.NodeAppearance.Tag = (string)CImgError;
                this.m_StatusErrorOverride.NodeAppearance.Image = this.imgStatus.Images[CImgError];
				this.m_StatusErrorOverride.LabelEditAppearance.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.m_StatusOKOverride = null;
                this.m_StatusWarningOverride = null;
                this.m_StatusErrorOverride = null;
            }
        }

        /// <summary>
        /// Parents and nodes are cleared together so m_StatusParents never points at nodes no
        /// longer in the tree.
        /// </summary>
        private void ClearStatusNodes()
        {
            m_StatusParents.Clear();
            this.treeStatusView.Nodes.Clear();
        }

        private void UpdateStatus()
        {
            this.tsbtnErrors.Text = Messages.FormatStatusErrors(ErrorCount);
            this.tsbtnWarnings.Text = Messages.FormatStatusWarnings(WarnCount);
            this.tsbtnSuccess.Text = Messages.FormatStatusSuccess(SuccessCount);
        }

        #endregion

        public override Icon Icon
        {
            get { return Images.ActionImport; }
        }

        /// <summary>
        /// Copy is enabled when the focused tree has a selection. Open needs the item to be in the
        /// memory model and not a property item; compare is left to ImportCommandManager, or
        /// Unsupported when the item is not in the model. Other commands go to the base class.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Copy)
            {
                if ((this.treeStatusView.ContainsFocus && this.treeStatusView.SelectedNodes.Count > 0) ||
                (this.treeObjects.ContainsFocus && this.treeObjects.SelectedNodes.Count > 0))
                {
                    status.State = CommandState.Enabled;
                    return true;
                }
            }
            else if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
            {
                IExportItem item = commandData.Context as IExportItem;

                status.State = (item != null && m_MemoryModel != null && m_MemoryModel.Items.ContainsKey(item) && !BLServices.KnowledgeManager.IsPropertyExportItem(item)) ?
                    CommandState.Enabled :
                    CommandState.Disabled;

                return true;
            }
            else if (cmdKey == CommandKeys.IxroRen.CompareExportItemWithCurrentRevision)
            {
                IExportItem item = commandData.Context as IExportItem;

                if (item != null && m_MemoryModel != null && m_MemoryModel.Items.ContainsKey(item))
                    ImportCommandManager.QueryCompareExportItemWithCurrentRevision(item, status);
                else
                    status.State = CommandState.Unsupported;

                return true;
            }

            return base.QueryState(cmdKey, commandData, ref status);
        }

        /// <summary>
        /// Copy writes the selected node texts joined by newlines from the object tree when it has
        /// focus, otherwise from the status tree; after that branch control still reaches
        /// base.Exec. Open and compare return true.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
            if (cmdKey == CommandKeys.Core.Copy)
            {
                List<UltraTreeNode> nodes = new List<UltraTreeNode>();

                if (this.treeObjects.Focused)
                {
					nodes.AddRange(treeObjects.SelectedNodes.Cast<UltraTreeNode>());
                    UIServices.Clipboard.SetData(nodes, GetNodeText, "\n");
                }
                else
                {
					nodes.AddRange(treeStatusView.SelectedNodes.Cast<UltraTreeNode>());
                    UIServices.Clipboard.SetData(nodes, GetNodeText, "\n");
                }
            }
            else if (cmdKey == CommandKeys.IxroRen.OpenExportItem)
            {
                this.OpenSelectedNode();
                
                return true;
            }
            else if (cmdKey == CommandKeys.IxroRen.CompareExportItemWithCurrentRevision)
            {
                IExportItem item = commandData.Context as IExportItem;

                if (item != null && m_MemoryModel != null && m_MemoryModel.Items.ContainsKey(item))
                    ImportCommandManager.HandleCompareExportItemWithCurrentRevision(m_MemoryModel.Items[item], null);

                return true;
            }

			return base.Exec(cmdKey, commandData);
		}

		/// <summary>
		/// Text selector handed to UIServices.Clipboard.SetData by Exec.
		/// </summary>
		public string GetNodeText(UltraTreeNode node)
		{
			return node.Text;
		}

		/// <summary>
		/// Creates an object node for one item and files it under its category. Three paths: items
		/// with a descriptor, model and knowledge base items under the properties category, and the
		/// rest under the unknown category. Returns false only when the item's module version
		/// differs from the current object's, which also leaves it unchecked.
		/// </summary>
		private bool AddExportItem(IExportItem item)
		{
            bool result = true;
			TreeNodeInfo categoryNode = null;
			UltraTreeNode node = null;

			KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(item.Type);
            if (descriptor != null)
			{
				try
				{
                    // The item is bound to the current model only long enough to read
                    // TypeDescriptor, then unbound in finally.
                    item.PrepareImport(UIServices.KB.CurrentModel, null, null);

                    descriptor = (KBObjectDescriptor)item.TypeDescriptor;
                }
                finally
                {
                    item.PrepareImport(null, null, null);
                }

			    // Delete items get a node only when the object still exists in the current model;
			    // otherwise node stays null and the unknown path below decides.
			    if (!BLServices.KnowledgeManager.IsDeleteExportItem(item))
				{
					node = new UltraTreeNode(item.Guid.ToString(), item.DisplayName);
					if (this.m_ObjectTreeOverride == null)
					{
						this.m_ObjectTreeOverride = node.Override;
					}
					else
					{
						node.Override = this.m_ObjectTreeOverride;
					}

                    node.Text = item.DisplayName;
				}
				else
				{
                    KBObject obj = UIServices.KB.CurrentModel.Objects.Get(item.Guid);
                    if (obj != null)
                    {
                        node = new UltraTreeNode(item.Guid.ToString(), Messages.FormatMarkObjectAsDeleted(obj.QualifiedName));

                        if (this.m_ObjectTreeOverride == null)
                        {
                            this.m_ObjectTreeOverride = node.Override;
                        }
                        else
                        {
                            node.Override = this.m_ObjectTreeOverride;
                        }
                    }
				}

				if (node != null)
				{
					// Items start checked unless the module version check below unchecks them.
					node.CheckedState = CheckState.Checked;
                    string key = GetDescriptorKey(descriptor);

					SetIcon(node, key, descriptor.Icon);

                    string importedModVersion;
                    // When the file carries a moduleVersion and the object exists, differing
                    // values give a warning and uncheck the node, e.g. imported "2" against
                    // current "3". A missing imported value is shown as Unknown.
                    if (item.GetAttributeValue("moduleVersion", out importedModVersion))
                    {
                        KBObject currentObject = UIServices.KB.CurrentModel.Objects.Get(item.Guid);
                        if (currentObject != null)
                        {
                            string actualModVersion = currentObject.GetPropertyValue<string>("ModuleVersion");

                            if (importedModVersion != actualModVersion)
                            {
                                CommonServices.Output.AddWarningLine(Messages.FormatImportDifferentModuleVersion (item.DisplayName,
                                        importedModVersion ?? Messages.Unknown,
                                        actualModVersion));

                                node.CheckedState = CheckState.Unchecked;

                                result = false;
                            }
                        }
                    }

					// Only a new category receives this node as its first visible child; otherwise
					// the node sits in ChildNodes until expanded.
					this.EnsureParentExists(descriptor, node);

					// The key is present here because EnsureParentExists has just added it if
					// missing.
					categoryNode = this.m_ExportParents[key];
				}
			}
			else if (item.Type == EntityType.BuiltInType.Model || item.Type == EntityType.BuiltInType.KnowledgeBase)
			{
				node = new UltraTreeNode(item.Guid.ToString(), item.DisplayName);
				if (m_ObjectTreeOverride == null)
				{
					m_ObjectTreeOverride = node.Override;
				}
				else
				{
					node.Override = m_ObjectTreeOverride;
				}
				node.Text = item.DisplayName;
				node.CheckedState = CheckState.Checked;
				// Model and knowledge base items share one properties category, keyed from
				// m_PropertiesTNIGuid and the properties node name.
				EnsureParentExists(m_PropertiesTNIGuid, Jalnora.Packages.Elderen.UI.Resources.Strings.ImportPropertiesNodeName, Jalnora.Architecture.Common.Resources.Icons.FolderKB, node);
				categoryNode = m_ExportParents[GetDescriptorKey(m_PropertiesTNIGuid, Jalnora.Packages.Elderen.UI.Resources.Strings.ImportPropertiesNodeName)];
				if (item.Type == EntityType.BuiltInType.KnowledgeBase)
				{
					SetIcon(node, item.Type.ToString(), Jalnora.Architecture.Common.Resources.Icons.FolderKB);
				}
				else if (item.Type == EntityType.BuiltInType.Model)
				{
					KBComposableEntityDescriptor kBComposableEntityDescriptor = item.TypeDescriptor ?? PackageManager.Manager.GetKBComposableEntityDescriptor(item.Type);
					SetIcon(node, GetDescriptorKey(kBComposableEntityDescriptor), kBComposableEntityDescriptor.Icon);
				}
			}

            // Items with no node: Modify-mode items are skipped and returned without a node; the
            // rest appear disabled and unchecked under the unknown category, which is added to the
            // tree root only the first time.
            if (node == null)
            {
                if (item.ExportItemMode == Jalnora.Common.Mode.Modify)
                {
                    return result;
                }

                node = new UltraTreeNode(item.Guid.ToString(), item.DisplayName);
                node.Text = string.Format (UNKNOWN_OBJ_FORMAT_NAME, item.Type, item.DisplayName);
                node.CheckedState = CheckState.Unchecked;
                node.Enabled = false;

                categoryNode = GetUnknownParent();

                if (categoryNode.Node.Parent == null)
                {
                    treeObjects.Nodes.Add(categoryNode.Node);
                }

                categoryNode.Node.Nodes.Add(node);
            }

			// The item in Tag is how other handlers tell object nodes from categories.
			node.Tag = item;
			categoryNode.ChildNodes.Add(node);

			if (node.CheckedState == CheckState.Checked)
			{
				categoryNode.CheckedChilds++;
			}

            // Keeps the "(checked/total)" label current as each item is added.
            UpdateCategoryNodeLabel(categoryNode);

            return result;
		}

        /// <summary>
        /// The category's Tag holds its plain name. With 3 of 3 checked the label reads "Name (3)",
        /// with 2 of 3 "Name (2/3)".
        /// </summary>
        private void UpdateCategoryNodeLabel(TreeNodeInfo node)
        {
            if (node.CheckedChilds == node.ChildNodes.Count)
            {
                node.Node.Text = string.Format("{0} ({1})", node.Node.Tag, node.CheckedChilds);
            }
            else
            {
                node.Node.Text = string.Format("{0} ({1}/{2})", node.Node.Tag, node.CheckedChilds, node.ChildNodes.Count);
            }
        }

		private void EnsureParentExists(BaseDescriptor descriptor, UltraTreeNode child)
		{
            this.EnsureParentExists(descriptor.Id, descriptor.Description, descriptor.Icon, child);
        }

        /// <summary>
        /// Creates a category only once per key, giving it the shared override, its icon and this
        /// child. The new node is not yet in the tree; LoadObjectsTree adds all categories after
        /// every item is processed.
        /// </summary>
        private void EnsureParentExists(Guid descriptorId, String descriptorName, Icon descriptorIcon, UltraTreeNode child)
        {
            string key = GetDescriptorKey(descriptorId, descriptorName);

            if (m_ExportParents.ContainsKey(key))
                return;

            UltraTreeNode parent = new UltraTreeNode(key) { 
                Override = m_ObjectTreeOverride, 
                Text = descriptorName, 
                Tag = descriptorName 
            };

            SetIcon(parent, key, descriptorIcon);
            parent.Nodes.Add(child);

            var info = new TreeNodeInfo(parent);
            m_ExportParents[key] = info;
        }

		/// <summary>
		/// Created once per load; OpenImportFile and OnClose set m_UnknownNode to null. Tag holds
		/// the plain label used by UpdateCategoryNodeLabel.
		/// </summary>
		private TreeNodeInfo GetUnknownParent()
		{
            if (this.m_UnknownNode != null)
            {
                return this.m_UnknownNode;
            }

            UnknownTreeNode node = new UnknownTreeNode 
            { 
                Text = "[" + Messages.Unknown + "]",
                CheckedState = CheckState.Unchecked,
                Tag = "[" + Messages.Unknown + "]",
            };

            return this.m_UnknownNode = new TreeNodeInfo(node);
        }

        /// <summary>
        /// Caches the icon in imgStatus under key the first time only. With a null icon and no
        /// cached image, the node's images are left unchanged.
        /// </summary>
        private void SetIcon(UltraTreeNode node, string key, Icon ico)
        {
            if (ico != null)
            {
                if (!this.imgStatus.Images.ContainsKey(key))
                {
                    this.imgStatus.Images.Add(key, GdiHelper.ToBitmap(ico));
                }
            }

            if (this.imgStatus.Images.ContainsKey(key))
            {
                node.LeftImages.Clear();
                node.LeftImages.Add(this.imgStatus.Images[key]);
            }
        }

        /// <summary>
        /// Reading creates an empty list when none exists, so assigning null resets the list for
        /// the next load.
        /// </summary>
        private IEnumerable<IExportItem> ImportItems
        {
            get { return this.m_ImportItems ?? (this.m_ImportItems = new LinkedArrayList<IExportItem>()); }
            set { this.m_ImportItems = value; }
        }

        private IEnumerable<ExportAction> Actions { get; set; }
        private IEnumerable<IdentityMapItem> IdMapping { get; set; }

        /// <summary>
        /// Imports the checked objects; the unchecked ones are passed as identity mappings
        /// </summary>
        private async void BtnImportClick(object sender, EventArgs e)
        {
            // The output pane is cleared and shown before any reload below writes to it.
            CommonServices.Output.Clear("Import/Export");
            CommonServices.Output.Show("Import/Export");

            this.CancelProcessing = false;

            // import file could have been changed
            if (!string.IsNullOrEmpty(this.txtFileName.Text)
                && string.Compare(this.txtFileName.Text, this.m_LastImportFileName, true) != 0)
            {
                await this.OpenImportFile();
            }

            // Must run before results arrive, since it creates the overrides that status nodes
            // use.
            ClearStatus(true);

            UpdateFilename(this.txtFileName.Text);

            // Each run starts with all three statuses visible.
            this.SetStatus(KBObjectStatus.Success | KBObjectStatus.Error | KBObjectStatus.Warning, true);
            var selectedObjs = new LinkedArrayList<IExportItem>();
            var notChecked = new LinkedArrayList<IExportItem>();

            // Select-all with no unknown items takes every item. An indeterminate box walks the
            // categories. An unchecked box leaves both lists empty, and Import still runs with
            // nothing selected.
            if (cboxSelection.CheckState == CheckState.Checked && this.m_UnknownNode == null)
            {
                // Select all nodes
                selectedObjs.AddRange(ImportItems);
            }
            else if (cboxSelection.CheckState != CheckState.Unchecked)
            {
                foreach (TreeNodeInfo cat in m_ExportParents.Values)
                {
                    if (cat.CheckedChilds > 0)
                    {
                        // A fully checked category selects every child whatever the child's own
                        // state, because children never expanded were not updated by the
                        // category's check.
                        bool isCategoryChecked = cat.CheckedChilds == cat.ChildNodes.Count;

                        foreach (UltraTreeNode obj in cat.ChildNodes)
                        {
                            IExportItem exportItem = (IExportItem)obj.Tag;

                            if (isCategoryChecked || obj.CheckedState == CheckState.Checked)
                            {
                                selectedObjs.Add(exportItem);
                            }
                            else if (exportItem.Type != ObjClass.Table)
                            {
                                // Do not mark tables to delete
                                notChecked.Add(exportItem);
                            }
                        }

                    }
                    else
                    {
                        // A category with nothing checked sends all its items as identity
                        // mappings.
                        foreach (UltraTreeNode obj in cat.ChildNodes)
                        {
                            notChecked.Add((IExportItem)obj.Tag);
                        }
                    }
                }

                // Unknown items are never imported; they only become identity mappings.
                if (this.m_UnknownNode != null)
                {
                    foreach (UltraTreeNode obj in this.m_UnknownNode.ChildNodes)
                    {
                        notChecked.Add((IExportItem)obj.Tag);
                    }
                }
            }
            // let it import
            this.Import(selectedObjs, notChecked);
        }

		/// <summary>
		/// The loader image shows and cancel is enabled exactly while the other controls are
		/// disabled.
		/// </summary>
		private void EnableControls(bool enable)
		{ 
			txtFileName.Enabled = enable;
			btnClearStatus.Enabled = enable;
			btnFileName.Enabled = enable;
			btnImport.Enabled = enable;
			btnOpenImportFile.Enabled = enable;
            cboxSelection.Enabled = enable;
            cursorImage.Visible = !enable;
            btnCancel.Enabled = !enable;
		}

        /// <summary>
        /// Runs on the UI thread up to starting the worker. It saves the options, may set the
        /// identity type from the knowledge base "ImportFormat" setting, builds the identity map
        /// and closes open documents that would be overwritten. Any exception stops here: the
        /// section is ended as failed and controls come back on.
        /// </summary>
        private void Import(IEnumerable<IExportItem> selectedItems, IEnumerable<IExportItem> unSelectedItems)
        {
            UIServices.Environment.DisableQueryState();

            CommonServices.Output.SelectOutput("Import/Export");
            
            CommonServices.Output.StartSection("Import", Messages.MMImport);
            this.EnableControls(false);
            
            WorkerArgument args = null;

            bool started = true;

		    try
		    {
                ImportOptions options = this.Options;

                ConfigurationHelper.SetUserSetting("ImportType", ImportType.ToString(options.ImportType));
                ConfigurationHelper.SetUserSetting("AutomaticBackup", options.AutomaticBackup.ToString());
                string format = ConfigGx.GetValue(UIServices.KB.CurrentKB, "ImportFormat");
                int objFormat;
                // The setting counts only when it parses as an int that is a defined
                // ObjectIdentityType; each of the three known values also prints its own warning.
                if (!string.IsNullOrEmpty(format) && int.TryParse(format, out objFormat) && Enum.IsDefined(typeof(ImportOptions.ObjectIdentityType), objFormat))
                {
                    options.IdentityType = (ImportOptions.ObjectIdentityType)objFormat;

                    if (options.IdentityType == ImportOptions.ObjectIdentityType.GUID)
                    {
                        CommonServices.Output.AddWarningLine(Messages.ImportByGUID);
                    }
                    else if (options.IdentityType == ImportOptions.ObjectIdentityType.GUIDandName)
                    {
                        CommonServices.Output.AddWarningLine(Messages.ImportByGUIDName);
                    }
                    else if (options.IdentityType == ImportOptions.ObjectIdentityType.TypeAndName)
                    {
                        CommonServices.Output.AddWarningLine(Messages.ImportByTypeName);
                    }
                }

                options.SetPropertyValue("ImportKBInformation", true);
                
                // Unchecked items become identity mappings, except knowledge base, model and
                // delete items.
                var developerMenuIdentityMap = unSelectedItems
                    .Where(item => item.Type != EntityType.BuiltInType.KnowledgeBase)
                    .Where(item => item.Type != EntityType.BuiltInType.Model)
                    .Where(item => !BLServices.KnowledgeManager.IsDeleteExportItem(item))
                    .Select(item => new DefaultIdentityMap(item.Guid, item.Type, item.QualifiedName));

                // Mappings read from the file come first, then the ones from the unchecked items.
                var finalIdentityMap = IdMapping
                    .Concat(developerMenuIdentityMap)
                    .ToList();
                
                args = new WorkerArgument
		        {
		            FileInfo = this.ImportFileInfo,
		            SourceInfo = this.ImportSourceInfo,
		            Model = UIServices.KB.CurrentModel,
                    Options = options,
                    SelectedObjects = selectedItems,
		            Actions = this.Actions,
                    IdMapping = finalIdentityMap
		        };

                // Close all opened objects that can be overwritten.
                foreach (KBObject o in UIServices.DocumentManager.OpenedDocuments().ToList())
                {
                    QualifiedName obName = o.QualifiedName;

                    foreach (IExportItem item in selectedItems)
                    {
                        if (item.Guid == o.Guid ||
                            (item.Type == o.Type && item.QualifiedName == obName))
                        {
                            // A document that refuses to close throws and aborts the whole run
                            // before the worker starts.
                            bool OK = UIServices.DocumentManager.CloseDocument(o);

                            if (!OK)
                            {
                                throw new ApplicationException(Jalnora.Packages.Elderen.UI.Resources.Messages.FormatCannotImportOpenedObject(o.GetFullName()));
                            }
                        }
                    }

                }
		    }
		    catch (Exception ex)
		    {
                ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex.Message);
                
                started = false;
		    }
            
		    // start the import
            if (started)
            {
                // The worker gets the snapshot; controls are restored in
                // ImportWorkerRunWorkerCompleted.
                this.m_ImportWorker.RunWorkerAsync(args);
            }
            // an error ocurred, return to departure site
            else
            {
                CommonServices.Output.EndSection("Import", Jalnora.Packages.Elderen.UI.Resources.Messages.MMImport, false);
                this.EnableControls(true);
                UIServices.Environment.EnableQueryState();
            }

            // Runs on both paths, after the worker is started or the failure is handled.
            CommonServices.Output.UnselectOutput("Import/Export");
        }

		/// <summary>
		/// Reads the image key stored in the node's override tag; a node without a status override
		/// is Unknown.
		/// </summary>
		private static KBObjectStatus GetNodeStatus(UltraTreeNode node)
		{
            switch (node.Override.NodeAppearance.Tag as String)
		    {
                case ImportToolWindow.CImgError:
				    return KBObjectStatus.Error;
			    case ImportToolWindow.CImgOk:
				    return KBObjectStatus.Success;
			    case ImportToolWindow.CImgWarn:
				    return KBObjectStatus.Warning;
			    default:
				    return KBObjectStatus.Unknown;
			}
		}

		/// <summary>
		/// A parent's severity only rises: error always wins, success applies only when no status
		/// is set yet, and warning does not replace error. E.g. a warning parent that gets a
		/// success stays warning, and becomes error on an error.
		/// </summary>
		private void SetStatusOverride(UltraTreeNode node, KBObjectStatus status)
		{
            String tag = node.Override.NodeAppearance.Tag as String;

			switch (status)
			{
                case KBObjectStatus.Error:
					node.Override = this.m_StatusErrorOverride;
					break;
                case KBObjectStatus.Success:
                    if (String.IsNullOrEmpty(tag))
					{
						node.Override = m_StatusOKOverride;
					}
					break;
                case KBObjectStatus.Warning:
                    if (tag != CImgError)
					{
						node.Override = this.m_StatusWarningOverride;
					}
					break;
			}
		}

		/// <summary>
		/// Skipped while filtering so reloads do not double the counts; any status other than error
		/// or warning counts as success, Unknown included.
		/// </summary>
		private void IncrementCount(KBObjectStatus status)
		{
			if (this.m_FilteringStatus)
				return;
			
			switch (status)
			{
                case KBObjectStatus.Error:
					this.ErrorCount++;
					break;
                case KBObjectStatus.Warning:
					this.WarnCount++;
					break;
				default:
					this.SuccessCount++;
					break;
			}
		}

        /// <summary>
        /// The parent's Tag holds the full result list. An expanded parent shows the node at once,
        /// replacing any node with the same key. A result whose text matches an earlier one merges
        /// its children into it instead of adding a row, so two results titled "X" leave the count
        /// at 1.
        /// </summary>
        private static void AddResultNode(UltraTreeNode parent, UltraTreeNode node)
		{
			if (parent.Expanded)
			{
				int index = parent.Nodes.IndexOf(node.Key);
				if (index != -1)
				{
					parent.Nodes.RemoveAt(index);
				}
				parent.Nodes.Add(node);
			}

            List<UltraTreeNode> tag = parent.Tag as List<UltraTreeNode>;
			if (tag == null)
			{
                tag = new List<UltraTreeNode>();
                parent.Tag = tag;
				// The first result for a parent is also attached directly, giving the collapsed
				// parent a visible child.
				parent.Nodes.Add(node);
			} 
			
            UltraTreeNode oldNode = tag.FirstOrDefault(old => old.Text == node.Text);

            if (oldNode != null)
			{
                AddNewInfo(oldNode, node);
			} 
			else 
			{
				tag.Add(node);
			}

			// DataKey holds the category name copied in GetStatusParentNode, giving e.g. "Name
			// (4)".
			parent.Text = string.Format ("{0} ({1})", parent.DataKey, tag.Count);
		}

        /// <summary>
        /// Appends each child of the new result under the earlier node with the same text.
        /// </summary>
        private static void AddNewInfo(UltraTreeNode oldnode, UltraTreeNode node)
        {
            foreach (UltraTreeNode child in node.Nodes)
            {
                oldnode.Nodes.Add(child);
            }
        }

		/// <summary>
		/// Finds the type guid from an EntityKey tag, a Guid tag, or the part of the key before
		/// "::". Results are counted before the filter test, so hidden statuses still show in the
		/// toolbar totals.
		/// </summary>
		private void AddStatusNode(StatusTreeNode node)
		{
            Guid guid = Guid.Empty;
            EntityKey k = node.Tag as EntityKey;
            if (k != null) 
			{ 
                guid = k.Type;
            }
            else if (node.Tag is Guid)
            {
                guid = (Guid)node.Tag;
            }
            else if (!string.IsNullOrEmpty(node.Key))
            {
                // E.g. a key "guid::rest" parses the part before "::"; a failed parse leaves guid
                // as Guid.Empty.
                GuidHelper.TryParse(node.Key.Split(new string[] { "::" }, StringSplitOptions.None)[0], out guid);
            }

			KBObjectStatus status = GetNodeStatus(node);
			
			IncrementCount(status);

			if ((m_ShowStatus & status) == 0)
				return;

			// The parent's override is then raised to this node's severity.
			UltraTreeNode parent = GetStatusParentNode(guid, node.DescriptorKey);

            if (parent != null)
			{
				AddResultNode(parent, node);
				SetStatusOverride(parent, status);
            }
		    else
		    {
                if (!this.treeStatusView.Nodes.Contains(node))
                {
                    this.treeStatusView.Nodes.Add(node);
				}
            }
		}

        /// <summary>
        /// With updateCtrls false only the mask changes; the filter buttons call it that way after
        /// toggling themselves.
        /// </summary>
        private void SetStatus(KBObjectStatus status, bool updateCtrls)
        {
            this.m_ShowStatus = status;

            if (!updateCtrls)
                return;

            this.tsbtnErrors.Checked = (status & KBObjectStatus.Error) != 0;
            this.tsbtnSuccess.Checked = (status & KBObjectStatus.Success) != 0;
            this.tsbtnWarnings.Checked = (status & KBObjectStatus.Warning) != 0;
        }

        /// <summary>
        /// Clears and re-adds every stored result under the current mask; the counters stay as they
        /// were because m_FilteringStatus is set.
        /// </summary>
        private void ReloadStatusNodes()
        {
            m_FilteringStatus = true;
            this.treeStatusView.BeginUpdate();

            try
            {
                this.ClearStatusNodes();

                foreach (StatusTreeNode node in m_ImpNodes.Values)
                {
                    this.AddStatusNode(node);
                }
            }
            finally
            {
                this.treeStatusView.EndUpdate(true);
            }
            m_FilteringStatus = false;
        }

        private string GetDescriptorKey(KBComposableEntityDescriptor descriptor)
        {
            return GetDescriptorKey(descriptor.Id, descriptor.Description);
        }

        /// <summary>
        /// Key format "guid#name", shared by object and status categories so GetStatusParentNode
        /// can find the matching category.
        /// </summary>
        private string GetDescriptorKey(Guid type, string name)
		{
			return type.ToString() + '#' + name;
		}

        /// <summary>
        /// Raised on the worker thread. When cancel was confirmed it sets args.Cancel; otherwise
        /// the result is queued to the UI thread with BeginInvoke, so the import does not wait for
        /// the UI.
        /// </summary>
        private void KnowledgeManagerKBObjectFinish(object sender, EntityStatusArgs args)
		{
			if (CancelProcessing)
			{
				args.Cancel = true;
			}
			else
			{
				UIServices.Environment.BeginInvoke(new Action(() => OnEntityFinished(args)));
			}

            Core.UI.UX.UXImprover.SetProgressValue(m_Current, m_Count);
			m_Current++;
		}

		/// <summary>
		/// Returns the status-tree category for a result, creating it on first use from the
		/// matching object-tree category: same key, label, name in DataKey and first image. Model
		/// and knowledge base results go under the properties category. New parents start with the
		/// OK override.
		/// </summary>
		private UltraTreeNode GetStatusParentNode(Guid guid, string descriptorKey)
		{
            if (guid == EntityType.BuiltInType.Model || guid == EntityType.BuiltInType.KnowledgeBase)
			{
				descriptorKey = GetDescriptorKey(m_PropertiesTNIGuid, Jalnora.Packages.Elderen.UI.Resources.Strings.ImportPropertiesNodeName);
			}

            UltraTreeNode parent;
            if (!this.m_StatusParents.TryGetValue(descriptorKey, out parent))
            {
                UltraTreeNode old;
                TreeNodeInfo oldParent;
                if (this.m_ExportParents.TryGetValue(descriptorKey, out oldParent))
                {
                    old = oldParent.Node;
                    parent = new UltraTreeNode(old.Key);
                }
                else
                {
                    if (this.m_StatusParents.TryGetValue(UNKNOWN_NODE_GUID.ToString(), out parent))
                        return parent;

                    old = this.GetUnknownParent().Node;
                    parent = new UnknownTreeNode();
                }

				parent.Override = this.m_StatusOKOverride;
                parent.DataKey = old.Tag;
                parent.Text = old.Text;
                parent.LeftImages.Clear();
                if (old.LeftImages.Count > 0) parent.LeftImages.Add(old.LeftImages[0]);


                this.m_StatusParents[descriptorKey] = parent;

                this.treeStatusView.Nodes.Add(parent);
            }

            return parent;
        }

        /// <summary>
        /// Opens read-only, in-memory versions of the selected items. Nothing happens unless every
        /// selected node is an object node and the memory model exists. Items that did not load
        /// fully get an error line; failures carrying their own output are copied into the import
        /// output, and the previous output selection is restored.
        /// </summary>
        private void OpenSelectedNode()
        {
            if (treeObjects.SelectedNodes.Count <= 0)
                return;
            
            if (treeObjects.SelectedNodes.Cast<UltraTreeNode>().Any(node => !(node.Tag is IExportItem)))
                return;

            if (m_MemoryModel == null)
                return;

            foreach (IExportItem item in treeObjects.SelectedNodes.Cast<UltraTreeNode>().Select(node => node.Tag).Cast<IExportItem>())
            {
                IExportItem itemInModel;
                // Improt grid doesn't show property export items
                // So don't compare them with objects in memory model
                if (m_MemoryModel.Items.TryGetValue(item, out itemInModel) && BLServices.KnowledgeManager.IsExportItem(item))
                {
                    try
                    {
                        KBObject newObject = itemInModel.Object;

                        if (newObject != null)
                        {
                            if (itemInModel.IsFullLoaded())
                            {
                                // The object is flagged "InMemory" before it is opened as an
                                // object version.
                                newObject["InMemory"] = true;

                                OpenDocumentOptions options = OpenDocumentOptions.ObjectVersion;
                                options.ReadOnly = true;

                                UIServices.Objects.Open(newObject, options);
                            }
                            else
                            {
                                CommonServices.Output.AddErrorLine("Import/Export", Messages.FormatObjectDidntLoadCorrectly(itemInModel.DisplayName));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IExceptionWithOutput exWithOutput = ex as IExceptionWithOutput;
                        if (exWithOutput != null)
                        {
                            String prevSelection = CommonServices.Output.SelectedOutput;
                            CommonServices.Output.SelectOutput("Import/Export");
                            CommonServices.Output.AddAll(exWithOutput.Output, true);
                            CommonServices.Output.SelectOutput(prevSelection);
                        }
                        else
                        {
                            CommonServices.Output.AddErrorLine("Import/Export", ex);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Clears converted files and the object tree before loading the typed file.
		/// </summary>
		private async void BtnOpenImportFileClick(object sender, EventArgs e)
		{
			this.ConvertedFiles = null;
			this.treeObjects.Nodes.Clear();

			await this.OpenImportFile();		
		}

        /// <summary>
        /// Drops everything loaded from the file and the results. BeforeExpand is detached while
        /// the nodes are cleared and attached again for the next use; RemoveOnClose makes the
        /// window go away on close.
        /// </summary>
        public override void OnClose()
        {
            ReleaseClonedExports();
            ImportItems = null;
            Actions = null;
            IdMapping = null;
            m_UnknownNode = null;
            m_ExportParents.Clear();
            m_ExportParentsChecked = 0;
            m_ExportParentsUnchecked = 0;
            m_LastImportFileName = null;
            ClearStatus(false);

            treeObjects.BeginUpdate();

            try
            {
                treeObjects.BeforeExpand -= new BeforeNodeChangedEventHandler(this.TreeObjectsBeforeExpand);
                treeObjects.Nodes.Clear();
            }
            finally
            {
                treeObjects.BeforeExpand += new BeforeNodeChangedEventHandler(this.TreeObjectsBeforeExpand);
            }

            treeObjects.EndUpdate();
            base.OnClose();
        }

        public override bool RemoveOnClose
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Without a memory model the open, compare and context menu actions are disabled.
        /// </summary>
        private void ReleaseClonedExports()
        {
            m_MemoryModel = null;
        }

        /// <summary>
        /// Options are edited through the properties view: the object becomes the current selection
        /// and that view gets focus.
        /// </summary>
        private void ShowOptions()
        {
            UIServices.TrackSelection.OnSelectChange(Options, null);
            Jalnora.Architecture.UI.Framework.Services.UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.PropertiesView);
        }

		/// <summary>
		/// Strips one leading and one trailing quote, so a pasted "C:\a.xpz" with quotes becomes
		/// C:\a.xpz. A missing file does nothing. Otherwise it resets the tree state, reads the
		/// file synchronously, then builds the memory model on a thread-pool task; the await
		/// resumes on the UI thread.
		/// </summary>
		private async Task OpenImportFile()
		{
			this.tblConversion.Visible = false;
            this.ReleaseClonedExports();
            
            string  fileName = txtFileName.Text.Trim();
			
            if (fileName.StartsWith("\""))
            {
                fileName = fileName.Substring(1);
            }

            if (fileName.EndsWith("\""))
            {
                fileName = fileName.Substring(0, fileName.Length - 1);
            }

			if (System.IO.File.Exists(fileName))
			{
				this.EnableControls(false);
				Settings.IO.ImportFilePath = fileName;

				this.m_UnknownNode = null;
                this.m_ExportParents.Clear();
            	this.m_ExportParentsChecked = 0;
			    this.m_ExportParentsUnchecked = 0;

				this.ClearStatus(false);

			    treeObjects.BeginUpdate();
                treeObjects.Nodes.Clear();
                treeObjects.EndUpdate();

                ShowOptions();

				bool loadSuccess = false;
			    
				try
				{
					this.m_Loading = true;

					CommonServices.Output.SelectOutput("Import/Export");
					CommonServices.Output.Clear();
					CommonServices.Output.Show();
					CommonServices.Output.StartSection("Import File Load", Messages.MMLoadingImportFile);
                    
                    LoadExportFile();

				    // Set once the file is read, so a failure building the memory model still
				    // counts the load as successful.
				    loadSuccess = true;

                    m_MemoryModel = await Task.Run(() => new KBMemoryExportModel(UIServices.KB.CurrentModel, ImportFileInfo, ImportSourceInfo, ImportItems, IdMapping));
                }
                catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
                    CommonServices.Output.AddErrorLine(ex.Message);
                }
				finally
				{
                    // Always rebuilds the tree and re-enables the controls, even after a failure.
                    AfterLoadExportFile(loadSuccess);
                    
                    CommonServices.Output.UnselectOutput("Import/Export");
                }
			}
        }

        /// <summary>
        /// Pending messages are processed before the tree is built. The file name is remembered
        /// only on success, which BtnImportClick uses to decide on a reload.
        /// </summary>
        private void AfterLoadExportFile(bool successful)
        {
            CommonServices.Output.EndSection("Import/Export", "Import File Load", Messages.MMLoadingImportFile, successful);

			Application.DoEvents();

            treeObjects.Override.NodeStyle = NodeStyle.CheckBox;

			cboxSelection.Visible = true;
			
			LoadObjectsTree();

            if (successful)
            {
				m_LastImportFileName = this.txtFileName.Text;
            }
        }
            
        /// <summary>
        /// Adds all items, then sets each category from its counts: all checked gives Checked, none
        /// gives Unchecked, some gives Indeterminate, e.g. 3 of 5. The master box is Checked when
        /// every AddExportItem returned true, Indeterminate when some did, and Unchecked when none
        /// did or the file had no items.
        /// </summary>
        private void LoadObjectsTree()
        {
			bool itemsChecked = false;
            bool itemsUnChecked = false;

            if (this.ImportItems.Any())
			{
				try
				{
					itemsChecked = true;

					treeObjects.BeginUpdate();
					foreach (IExportItem item in this.ImportItems)
					{
						if (this.AddExportItem(item))
                            itemsUnChecked = true;
                        else
                            itemsChecked = false;
					}

					foreach (TreeNodeInfo categoryNode in this.m_ExportParents.Values)
					{
						if (categoryNode.CheckedChilds == categoryNode.ChildNodes.Count)
						{
							categoryNode.Node.CheckedState = CheckState.Checked;
							++this.m_ExportParentsChecked;
						}
						else if (categoryNode.CheckedChilds == 0)
						{
							++this.m_ExportParentsUnchecked;
							categoryNode.Node.CheckedState = CheckState.Unchecked;
						}
						else
						{
							++this.m_ExportParentsUnchecked;
							categoryNode.Node.CheckedState = CheckState.Indeterminate;
						}
						// Categories join the tree only here, after all their children are known.
						this.treeObjects.Nodes.Add(categoryNode.Node);
					}
					this.treeObjects.RefreshSort();
				}
				catch (Exception ex)
				{
					itemsChecked = false;

					ExceptionManager.LogException(ex);
                    CommonServices.Output.AddErrorLine(ex.Message);
				}
				finally
				{
					treeObjects.EndUpdate();
				}
			}
			if (itemsChecked)
			{
				cboxSelection.CheckState = CheckState.Checked;
			}
			else if (itemsUnChecked)
			{
				cboxSelection.CheckState = CheckState.Indeterminate;
			}
			else
			{
				cboxSelection.CheckState = CheckState.Unchecked;
			}

			// Runs whether or not items were added, leaving the window ready for input.
			this.m_Loading = false;
            this.EnableControls(true);
        }

		/// <summary>
		/// Conversion handlers are attached only while ExploreExport runs and removed in finally.
		/// The lists are reset first, so a failing read leaves them empty; settings left null by
		/// the read are replaced by a new ExportSettings.
		/// </summary>
		private void LoadExportFile()
		{
			CommonServices.Output.SelectOutput("Import/Export");

            IList<IExportItem> importItems;
            IList<ExportAction> actions;
            IList<IdentityMapItem> idMapping;
            KMFileInfo fileInfo;
            KMSourceInfo sourceInfo;

            ExploreExportOptions exploreOptions = ExploreExportOptions.Default;

			ConvertedFiles = null;
			ImportItems = null;
			Actions = null;
            IdMapping = null;

			BLServices.KnowledgeManager.ConversionStart += KnowledgeManager_ConversionStart;
            BLServices.KnowledgeManager.ConversionEnd += KnowledgeManagerConversionEnd;

            try
			{
                BLServices.KnowledgeManager.ExploreExport(this.txtFileName.Text, UIServices.KB.CurrentModel, exploreOptions, out importItems, out actions, out idMapping, out fileInfo, out sourceInfo);
			}
			finally
			{
				BLServices.KnowledgeManager.ConversionStart -= KnowledgeManager_ConversionStart;
                BLServices.KnowledgeManager.ConversionEnd -= KnowledgeManagerConversionEnd;
			}
            Options.Settings = exploreOptions.Settings ?? new ExportSettings();

            ImportItems = importItems;
            Actions = actions;
            IdMapping = idMapping;
            ImportFileInfo = fileInfo;
            ImportSourceInfo = sourceInfo;
		}
		
		/// <summary>
		/// Enter in the file box loads the file.
		/// </summary>
		private async void TextFileNameKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
                await this.OpenImportFile();
            }
		}
		
		/// <summary>
		/// The loader animation bitmap is fetched on Load; its id is kept so
		/// DetachDisposableResources can free it.
		/// </summary>
		private void AttachDisposableResources(object sender, EventArgs e)
		{
            Tuple<Bitmap, int> loader = GdiHelper.getLoaderBitmap();

            this.cursorImage.Image = loader.Item1;
            this.resId = loader.Item2;
        }

        private void DetachDisposableResources(object sender, EventArgs e)
        {
            GdiHelper.freeLoaderBitmap(this.resId);
		}

		/// <summary>
		/// Image keys are registered before any status override uses them. FileName is read before
		/// FormLoaded is set, while it still returns the value stored before the window was shown.
		/// </summary>
		private void ImportToolWindowLoad(object sender, EventArgs e)
		{
            this.SetStatus(KBObjectStatus.Success | KBObjectStatus.Error | KBObjectStatus.Warning, true);

			this.imgStatus.Images.Add(ImportToolWindow.CImgOk, GdiHelper.ToBitmap(Images.StatusOk));
			this.imgStatus.Images.Add(ImportToolWindow.CImgError, GdiHelper.ToBitmap(Images.StatusError));
			this.imgStatus.Images.Add(ImportToolWindow.CImgWarn, GdiHelper.ToBitmap(Images.StatusWarning));
			this.imgStatus.Images.Add("ImportKey", GdiHelper.ToBitmap(Images.ActionImport));
			this.imgStatus.Images.Add("LoadKey", GdiHelper.ToBitmap(Images.OpenContent));
            this.tsbtnSuccess.Image = this.imgStatus.Images[ImportToolWindow.CImgOk];
			this.tsbtnErrors.Image = this.imgStatus.Images[ImportToolWindow.CImgError];
			this.tsbtnWarnings.Image = this.imgStatus.Images[ImportToolWindow.CImgWarn];
			this.btnImport.Image = this.imgStatus.Images["ImportKey"];
			this.btnOpenImportFile.Image = this.imgStatus.Images["LoadKey"];

			this.UpdateStatus();

			tblConversion.Visible = false;

			CommonServices.Output.SelectOutput("Import/Export");

			if (!string.IsNullOrEmpty (this.FileName)) 
			{
				txtFileName.Text = this.FileName;
			}
			
			this.FormLoaded = true;
		}
		
		/// <summary>
		/// Cancel only takes effect if confirmed; the next finished entity then sets args.Cancel.
		/// </summary>
		private void BtnCancelClick(object sender, EventArgs e)
		{
			this.CancelProcessing = StandardMessageBox.Confirm(Messages.ImportCancelQuestion);
		}
		
		/// <summary>
		/// Ignores changes made by code or to the Indeterminate state. Sets every category and its
		/// attached children, and sets CheckedChilds to all or zero. BeforeCheck is detached so
		/// these assignments are not redirected to the selection; AfterCheck still fires but
		/// m_Loading makes it return.
		/// </summary>
		private void CboxSelectionCheckedChanged(object sender, EventArgs e)
		{
			if (m_Loading || cboxSelection.CheckState == CheckState.Indeterminate)
				return;

			try
			{
				m_Loading = true;

				if (cboxSelection.Checked)
				{
					this.m_ExportParentsChecked = this.m_ExportParents.Count;
					this.m_ExportParentsUnchecked = 0;
				}
				else
				{
					this.m_ExportParentsChecked = 0;
					this.m_ExportParentsUnchecked = this.m_ExportParents.Count;
				}

				treeObjects.BeforeCheck -= new BeforeCheckEventHandler(TreeObjectsBeforeCheck);
				
				foreach (UltraTreeNode categoryNode in this.treeObjects.Nodes)
				{
					categoryNode.CheckedState = cboxSelection.CheckState;

                    foreach (UltraTreeNode objectNode in categoryNode.Nodes)
					{
						objectNode.CheckedState = cboxSelection.CheckState;
					}
					
                    TreeNodeInfo info;
					// The unknown category is not in m_ExportParents, so its counts are left
					// alone.
					if (m_ExportParents.TryGetValue(categoryNode.Key, out info))
					{
						info.CheckedChilds = cboxSelection.Checked ? info.ChildNodes.Count : 0;
                        UpdateCategoryNodeLabel(info);
                    }
				}
				
				treeObjects.BeforeCheck += new BeforeCheckEventHandler(TreeObjectsBeforeCheck);
			}
			finally
			{
				m_Loading = false;
			}
		}
		
		/// <summary>
		/// Opens only when the double-clicked node is part of the selection.
		/// </summary>
		private void TreeObjectsDoubleClick(object sender, MouseEventArgs e)
		{
            UltraTree tree = sender as UltraTree;
            UltraTreeNode node = tree.GetNodeFromPoint(e.Location);

			if (treeObjects.SelectedNodes.Cast<UltraTreeNode>().Any(selectedNode => selectedNode == node))
            {
                OpenSelectedNode();
            }
		}

        /// <summary>
        /// A right-click on an enabled object node makes it the only selection; the menu appears
        /// only when the item is in the memory model.
        /// </summary>
        private void TreeObjectsNodeMouseClick(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = treeObjects.GetNodeFromPoint(e.Location);
            if (node != null && node.Enabled && e.Button == MouseButtons.Right)
            {
                IExportItem item = node.Tag as IExportItem;
                if (item != null)
                {
                    treeObjects.SelectedNodes.Clear();
                    node.Selected = true;

                    if (m_MemoryModel != null && m_MemoryModel.Items.ContainsKey(item))
                    {
                        UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "ImportObjectMenu", treeObjects.PointToScreen(e.Location), item);
                    }
                }
            }
        }

		/// <summary>
		/// Keeps counters and check states consistent after a user check. For an object node in a
		/// 3-item category, 0 to 1 makes the category indeterminate and 3 makes it checked, with
		/// the category totals adjusted at each edge. A single-item category passes both tests and
		/// ends Checked. A category check sets every attached child and CheckedChilds to all or
		/// zero.
		/// </summary>
		private void TreeObjectsAfterCheck(object sender, NodeEventArgs e)
		{
            if (m_Loading)
                return;

			try
			{
				m_Loading = true;
			
				TreeNodeInfo info = null;

                if (e.TreeNode.Tag is Jalnora.Architecture.Common.Services.IExportItem)
				{
					UltraTreeNode categoryNode = e.TreeNode.Parent;
					info = this.m_ExportParents[categoryNode.Key];

					if (e.TreeNode.CheckedState == CheckState.Checked)
					{
						++info.CheckedChilds;

						if (info.CheckedChilds == 1)
						{
							--this.m_ExportParentsUnchecked;
							categoryNode.CheckedState = CheckState.Indeterminate;
						}
						
						if (info.CheckedChilds == info.ChildNodes.Count)
						{
							++this.m_ExportParentsChecked;
							categoryNode.CheckedState = CheckState.Checked;
						}
					}
					else
					{
						--info.CheckedChilds;

						if (info.CheckedChilds == info.ChildNodes.Count - 1)
						{
							--this.m_ExportParentsChecked;
							categoryNode.CheckedState = CheckState.Indeterminate;
						}
						
						if (info.CheckedChilds == 0)
						{
							++this.m_ExportParentsUnchecked;
							categoryNode.CheckedState = CheckState.Unchecked;
						}
					}
				}
				else
				{
                    // The unknown category has no entry in m_ExportParents; the return still runs
                    // finally.
                    if (e.TreeNode is UnknownTreeNode)
                        return;

					info = m_ExportParents[e.TreeNode.Key];
					if (e.TreeNode.CheckedState == CheckState.Checked)
					{
						++this.m_ExportParentsChecked;
						if (info.CheckedChilds == 0)
						{
							--this.m_ExportParentsUnchecked;
						}
						
						info.CheckedChilds = info.ChildNodes.Count;
					}
					else
					{
						--this.m_ExportParentsChecked;
						++this.m_ExportParentsUnchecked;
						info.CheckedChilds = 0;
					}

                    foreach (UltraTreeNode child in e.TreeNode.Nodes)
					{
						child.CheckedState = e.TreeNode.CheckedState;
					}
				}

                UpdateCategoryNodeLabel (info);

				// The master box is derived from the category totals after each change.
				if (this.m_ExportParentsChecked == m_ExportParents.Count)
				{
					cboxSelection.CheckState = CheckState.Checked;
				}
				else if (this.m_ExportParentsUnchecked == m_ExportParents.Count)
				{
					cboxSelection.CheckState = CheckState.Unchecked;
				}
				else
				{
					cboxSelection.CheckState = CheckState.Indeterminate;
				}
			}
			finally
			{
				m_Loading = false;
			}
		}
		
		/// <summary>
		/// The button flips its own Checked state and updates the mask; the tree is rebuilt only
		/// when there are errors to show or hide.
		/// </summary>
		private void TsbtnErrorsClick(object sender, System.EventArgs e)
		{
			this.tsbtnErrors.Checked = !this.tsbtnErrors.Checked;

			if (this.tsbtnErrors.Checked)
			{
                this.SetStatus(m_ShowStatus | KBObjectStatus.Error, false);
			}
			else
			{
                this.SetStatus(m_ShowStatus & ~KBObjectStatus.Error, false);
			}
					
			if (m_StatusErrorCount != 0)
			{
				this.ReloadStatusNodes();
			}
		}
		
		/// <summary>
		/// Same pattern as the errors button, for warnings.
		/// </summary>
		private void TsbtnWarningsClick(object sender, System.EventArgs e)
		{
			this.tsbtnWarnings.Checked = !this.tsbtnWarnings.Checked;

			if (this.tsbtnWarnings.Checked)
			{
                this.SetStatus(m_ShowStatus | KBObjectStatus.Warning, false);
			}
			else
			{
                this.SetStatus(m_ShowStatus & ~KBObjectStatus.Warning, false);
			}

			if (m_StatusWarnCount != 0)
			{
				this.ReloadStatusNodes();
			}
		}
		
		/// <summary>
		/// Same pattern as the errors button, for successes.
		/// </summary>
		private void TsbtnSuccessClick(object sender, EventArgs e)
		{
			this.tsbtnSuccess.Checked = !this.tsbtnSuccess.Checked;
			
			if (this.tsbtnSuccess.Checked)
			{
                this.SetStatus(m_ShowStatus | KBObjectStatus.Success, false);
			}
			else
			{
                this.SetStatus(m_ShowStatus & ~KBObjectStatus.Success, false);
			}

			if (m_StatusSuccessCount != 0)
			{
				this.ReloadStatusNodes();
			}
        }

		/// <summary>
		/// One converted file is copied as an xml file; several are zipped into an xpz. The names
		/// are joined with semicolons, e.g. "a.xml;b.xml", and taken from the first file's folder.
		/// </summary>
		private void LnkSaveConversionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            using (SaveFileDialog sfd = new SaveFileDialog())
			{
				if (this.ConvertedFiles.Count == 1)
				{
					sfd.DefaultExt = "xml";
					sfd.FileName = System.IO.Path.GetFileNameWithoutExtension(txtFileName.Text) + ".GxX.xml";
					sfd.Title = "Save Export";
					sfd.AddExtension = true;
					sfd.Filter = "Export files (*.xml)|*.xml";

					if (sfd.ShowDialog(this) == DialogResult.OK)
					{
						System.IO.File.Copy(this.ConvertedFiles[0], sfd.FileName, true);
					}
				}
				else if (this.ConvertedFiles.Count > 1)
				{
					sfd.DefaultExt = "xpz";
					sfd.FileName = System.IO.Path.GetFileNameWithoutExtension(txtFileName.Text) + ".GxX.xpz";
					sfd.Title = "Save Export";
					sfd.AddExtension = true;
					sfd.Filter = "Export files (*.xpz)|*.xpz";

					if (sfd.ShowDialog(this) == DialogResult.OK)
					{
						string zipPath = System.IO.Path.GetDirectoryName(this.ConvertedFiles[0]);

						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						string text = "{0}";
						foreach (string file in this.ConvertedFiles)
						{
							sb.AppendFormat(text, System.IO.Path.GetFileName(file));
							text = ";{0}";
						}
						Zipper.ZipDirectory(zipPath, sb.ToString(), sfd.FileName);
					}
				}
			}
		}
		
		private void LinkOptionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            ShowOptions();
        }

		/// <summary>
		/// Opens the current version of the object whose EntityKey sits in the clicked node's Tag.
		/// </summary>
		private void TreeStatusViewDoubleClick(object sender, MouseEventArgs e)
		{
            KBObject ob = this.GetObjectFromPoint(e.Location);

            if (ob != null)
            {
				UIServices.Objects.Open(ob, OpenDocumentOptions.CurrentVersion);
            }
		}

        /// <summary>
        /// A single click makes that object the window's selection.
        /// </summary>
        private void TreeStatusViewClick(object sender, MouseEventArgs e)
		{
            KBObject ob = GetObjectFromPoint(e.Location);

            if (ob != null) 
			{
                base.SetSelection(ob, ob);
            }
        }

        /// <summary>
        /// Null when no node is under the point, its Tag is not an EntityKey, or the key does not
        /// resolve in the current model.
        /// </summary>
        public KBObject GetObjectFromPoint(System.Drawing.Point location)
        {
            KBObject result = null;

            UltraTreeNode node = treeStatusView.GetNodeFromPoint(location);

            if (node != null)
            {
                EntityKey key = node.Tag as EntityKey;
                if (key != null)
                {
                    result = UIServices.KB.CurrentModel.Objects.Get(key);
                }
            }

            return result;
        }

        /// <summary>
        /// Marshals to the UI thread when needed, treats null as empty, then loads like the open
        /// button. The load handler is async void, so this returns once the load reaches its first
        /// await.
        /// </summary>
        public void ImportFile(string filename)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.Invoke(new Action(() => ImportFile(filename)));
                return;
            }
            txtFileName.Text = filename ?? string.Empty;
            BtnOpenImportFileClick(null, EventArgs.Empty);
        }
        
        /// <summary>
        /// The tree's own toggle is always cancelled; the new state goes to the whole selection
        /// instead. A node outside the selection becomes the only selection first. Checked nodes
        /// become unchecked and all others checked. Nothing changes during an import or on the
        /// unknown category.
        /// </summary>
        private void TreeObjectsBeforeCheck(object sender, BeforeCheckEventArgs e)
        {
            if (!cboxSelection.Enabled || e.TreeNode is UnknownTreeNode)
            {
                e.Cancel = true;
                return;
            }

            if (this.treeObjects.SelectedNodes.All.All(node => node != e.TreeNode))
            {
                treeObjects.SelectedNodes.Clear();
                e.TreeNode.Selected = true;
            }

            CheckState chkValue = e.TreeNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            CheckSelectedNodes(chkValue);

            e.Cancel = true;
        }

        /// <summary>
        /// Space toggles the selection the same way; SuppressKeyPress keeps the tree from handling
        /// the key as well.
        /// </summary>
        private void TreeObjectsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space || !treeObjects.ContainsFocus || treeObjects.ActiveNode == null || !cboxSelection.Enabled)
                return;

            CheckState chkValue = treeObjects.ActiveNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            CheckSelectedNodes(chkValue);

            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// BeforeCheck is detached so these assignments are not cancelled; AfterCheck still runs
        /// per node and updates the counts.
        /// </summary>
        private void CheckSelectedNodes(CheckState chkValue)
        {
            treeObjects.BeforeCheck -= TreeObjectsBeforeCheck;
            foreach (UltraTreeNode node in treeObjects.SelectedNodes)
            {
                node.CheckedState = chkValue;
            }
            treeObjects.BeforeCheck += TreeObjectsBeforeCheck;
        }

        /// <summary>
        /// Starts the same load as the open button; since that handler is async void, control
        /// returns at its first await.
        /// </summary>
        public void LoadAndWait()
        {
            BtnOpenImportFileClick(this, new EventArgs());
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer components, then the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Load runs ImportToolWindowLoad and then
        /// AttachDisposableResources, in subscription order, and Disposed frees the loader bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportToolWindow));
            this.imgStatus = new System.Windows.Forms.ImageList(this.components);
            this.frmOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tblConversion = new System.Windows.Forms.TableLayoutPanel();
            this.lnkSaveConversion = new System.Windows.Forms.LinkLabel();
            this.lblSaveConvertedFile = new System.Windows.Forms.Label();
            this.tsbtnErrors = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWarnings = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSuccess = new System.Windows.Forms.ToolStripButton();
            this.tstripStatus = new System.Windows.Forms.ToolStrip();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClearStatus = new System.Windows.Forms.Button();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.linkOptions = new System.Windows.Forms.LinkLabel();
            this.cursorImage = new System.Windows.Forms.PictureBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblObjectList = new System.Windows.Forms.Label();
            this.cboxSelection = new System.Windows.Forms.CheckBox();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.grpImportFile = new System.Windows.Forms.GroupBox();
            this.btnOpenImportFile = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.btnFileName = new System.Windows.Forms.Button();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.treeObjects = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            this.treeStatusView = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            this.tblConversion.SuspendLayout();
            this.tstripStatus.SuspendLayout();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cursorImage)).BeginInit();
            this.tblLayout.SuspendLayout();
            this.grpImportFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeStatusView)).BeginInit();
            this.SuspendLayout();
            // 
            // imgStatus
            // 
            this.imgStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imgStatus, "imgStatus");
            this.imgStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmOpenFileDialog
            // 
            this.frmOpenFileDialog.DefaultExt = "xpz";
            // 
            // tblConversion
            // 
            resources.ApplyResources(this.tblConversion, "tblConversion");
            this.tblConversion.BackColor = System.Drawing.SystemColors.Info;
            this.tblLayout.SetColumnSpan(this.tblConversion, 3);
            this.tblConversion.Controls.Add(this.lnkSaveConversion, 1, 0);
            this.tblConversion.Controls.Add(this.lblSaveConvertedFile, 0, 0);
            this.tblConversion.Name = "tblConversion";
            // 
            // lnkSaveConversion
            // 
            resources.ApplyResources(this.lnkSaveConversion, "lnkSaveConversion");
            this.lnkSaveConversion.Name = "lnkSaveConversion";
            this.lnkSaveConversion.TabStop = true;
            this.lnkSaveConversion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkSaveConversionLinkClicked);
            // 
            // lblSaveConvertedFile
            // 
            resources.ApplyResources(this.lblSaveConvertedFile, "lblSaveConvertedFile");
            this.lblSaveConvertedFile.Name = "lblSaveConvertedFile";
            // 
            // tsbtnErrors
            // 
            this.tsbtnErrors.Checked = true;
            this.tsbtnErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnErrors.Image = GdiHelper.ToBitmap(Jalnora.Packages.Elderen.UI.Properties.Resources.StatusError_small);
            resources.ApplyResources(this.tsbtnErrors, "tsbtnErrors");
            this.tsbtnErrors.Name = "tsbtnErrors";
            this.tsbtnErrors.Click += new System.EventHandler(this.TsbtnErrorsClick);
            // 
            // tsbtnWarnings
            // 
            this.tsbtnWarnings.Checked = true;
            this.tsbtnWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnWarnings.Image = GdiHelper.ToBitmap(Jalnora.Packages.Elderen.UI.Properties.Resources.StatusWarning_small);
            resources.ApplyResources(this.tsbtnWarnings, "tsbtnWarnings");
            this.tsbtnWarnings.Name = "tsbtnWarnings";
            this.tsbtnWarnings.Click += new System.EventHandler(this.TsbtnWarningsClick);
            // 
            // tsbtnSuccess
            // 
            this.tsbtnSuccess.Checked = true;
            this.tsbtnSuccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbtnSuccess.Image = GdiHelper.ToBitmap(Jalnora.Packages.Elderen.UI.Properties.Resources.StatusOk_small);
            resources.ApplyResources(this.tsbtnSuccess, "tsbtnSuccess");
            this.tsbtnSuccess.Name = "tsbtnSuccess";
            this.tsbtnSuccess.Click += new System.EventHandler(this.TsbtnSuccessClick);
            // 
            // tstripStatus
            // 
            resources.ApplyResources(this.tstripStatus, "tstripStatus");
            this.tstripStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnErrors,
            this.tsbtnWarnings,
            this.tsbtnSuccess});
            this.tstripStatus.Name = "tstripStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Name = "lblStatus";
            // 
            // btnClearStatus
            // 
            resources.ApplyResources(this.btnClearStatus, "btnClearStatus");
            this.btnClearStatus.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClearStatus.Name = "btnClearStatus";
            this.btnClearStatus.UseVisualStyleBackColor = true;
            this.btnClearStatus.Click += new System.EventHandler(this.BtnClearStatusClick);
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.linkOptions);
            this.pnlActions.Controls.Add(this.cursorImage);
            this.pnlActions.Controls.Add(this.btnImport);
            this.pnlActions.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlActions, "pnlActions");
            this.pnlActions.Name = "pnlActions";
            this.tblLayout.SetRowSpan(this.pnlActions, 2);
            // 
            // linkOptions
            // 
            resources.ApplyResources(this.linkOptions, "linkOptions");
            this.linkOptions.Name = "linkOptions";
            this.linkOptions.TabStop = true;
            this.linkOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOptionsLinkClicked);
            // 
            // cursorImage
            // 
            resources.ApplyResources(this.cursorImage, "cursorImage");
            this.cursorImage.Name = "cursorImage";
            this.cursorImage.TabStop = false;
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.BtnImportClick);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // lblObjectList
            // 
            resources.ApplyResources(this.lblObjectList, "lblObjectList");
            this.lblObjectList.BackColor = System.Drawing.Color.Transparent;
            this.lblObjectList.Name = "lblObjectList";
            // 
            // cboxSelection
            // 
            resources.ApplyResources(this.cboxSelection, "cboxSelection");
            this.cboxSelection.Name = "cboxSelection";
            this.cboxSelection.UseVisualStyleBackColor = true;
            this.cboxSelection.CheckedChanged += new System.EventHandler(this.CboxSelectionCheckedChanged);
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.tblConversion, 0, 1);
            this.tblLayout.Controls.Add(this.lblStatus, 2, 2);
            this.tblLayout.Controls.Add(this.lblObjectList, 0, 2);
            this.tblLayout.Controls.Add(this.cboxSelection, 0, 4);
            this.tblLayout.Controls.Add(this.btnClearStatus, 2, 4);
            this.tblLayout.Controls.Add(this.grpImportFile, 0, 0);
            this.tblLayout.Controls.Add(this.treeObjects, 0, 3);
            this.tblLayout.Controls.Add(this.treeStatusView, 2, 3);
            this.tblLayout.Controls.Add(this.pnlActions, 1, 3);
            this.tblLayout.Name = "tblLayout";
            // 
            // grpImportFile
            // 
            resources.ApplyResources(this.grpImportFile, "grpImportFile");
            this.tblLayout.SetColumnSpan(this.grpImportFile, 3);
            this.grpImportFile.Controls.Add(this.btnOpenImportFile);
            this.grpImportFile.Controls.Add(this.lblFileName);
            this.grpImportFile.Controls.Add(this.btnFileName);
            this.grpImportFile.Controls.Add(this.txtFileName);
            this.grpImportFile.Name = "grpImportFile";
            this.grpImportFile.TabStop = false;
            // 
            // btnOpenImportFile
            // 
            resources.ApplyResources(this.btnOpenImportFile, "btnOpenImportFile");
            this.btnOpenImportFile.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOpenImportFile.Name = "btnOpenImportFile";
            this.btnOpenImportFile.UseVisualStyleBackColor = true;
            this.btnOpenImportFile.Click += new System.EventHandler(this.BtnOpenImportFileClick);
            // 
            // lblFileName
            // 
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Name = "lblFileName";
            // 
            // btnFileName
            // 
            resources.ApplyResources(this.btnFileName, "btnFileName");
            this.btnFileName.Name = "btnFileName";
            this.btnFileName.UseVisualStyleBackColor = true;
            this.btnFileName.Click += new System.EventHandler(this.BtnFileNameClick);
            // 
            // txtFileName
            // 
            resources.ApplyResources(this.txtFileName, "txtFileName");
            this.txtFileName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtFileName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.TextChanged += new System.EventHandler(this.TxtFileNameTextChanged);
            this.txtFileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextFileNameKeyDown);
            // 
            // treeObjects
            // 
            resources.ApplyResources(this.treeObjects, "treeObjects");
            this.treeObjects.StyleSetName = "UltraTree and GroupView Correction";
            this.treeObjects.Name = "treeObjects";
            this.treeObjects.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.TreeObjectsAfterCheck);
            this.treeObjects.BeforeCheck += new Infragistics.Win.UltraWinTree.BeforeCheckEventHandler(this.TreeObjectsBeforeCheck);
            this.treeObjects.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.TreeObjectsBeforeExpand);
            this.treeObjects.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeObjectsDoubleClick);
            this.treeObjects.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeObjectsKeyDown);
            this.treeObjects.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeObjectsNodeMouseClick);
            // 
            // treeStatusView
            // 
            resources.ApplyResources(this.treeStatusView, "treeStatusView");
            this.treeStatusView.StyleSetName = "UltraTree and GroupView Correction";
            this.treeStatusView.Name = "treeStatusView";
            this.treeStatusView.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.TreeStatusViewBeforeExpand);
            this.treeStatusView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeStatusViewDoubleClick);
            this.treeStatusView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TreeStatusViewClick);
            // 
            // ImportToolWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblLayout);
            this.Controls.Add(this.tstripStatus);
            this.Name = "ImportToolWindow";
            this.Load += new System.EventHandler(this.ImportToolWindowLoad);
            this.Load += new System.EventHandler(this.AttachDisposableResources);
            this.Disposed += new System.EventHandler(this.DetachDisposableResources);
            this.tblConversion.ResumeLayout(false);
            this.tblConversion.PerformLayout();
            this.tstripStatus.ResumeLayout(false);
            this.tstripStatus.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            this.pnlActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cursorImage)).EndInit();
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.grpImportFile.ResumeLayout(false);
            this.grpImportFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeStatusView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
