/*
 * Lets the user collect knowledge-base objects and property entries into a checked tree, then
 * writes the checked items to an .xpz file on a background worker. Objects arrive through
 * LoadEntities, drag and drop, the add-object dialog or the references button. A first worker may
 * widen the set with references, then adds one node per object on the UI thread under a category
 * node for its type descriptor. Per-category check counts live in m_StatusParents and drive the
 * category labels and tri-state checks; m_Loading marks check changes made by code so the
 * AfterCheck handler ignores them. On export, the checked items are packed into a WorkerArgument
 * and passed to KnowledgeManager.Export on m_Worker, while the ExportKBObjectRequest subscription
 * advances the progress bar and passes cancellation back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinTree;
using Jalnora.Common.Exceptions;
using Jalnora.FrameworkDE;
using Jalnora.Common.Controls.Basic;
using Jalnora.Packages.Elderen.UI.Settings;
using Jalnora.FrameworkDE.Export;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Core.UI.UX;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.BL.Framework.Services;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    [Guid("6D951D75-A0C8-42b5-916B-0ADF21CF7DCC")]
    public class ExportToolWindow : AbstractToolWindow
	{
        /// <summary>
        /// User-setting key under which the chosen references type is saved at each export and read
        /// back when Options is first built.
        /// </summary>
        const string CNF_REFERENCES_TYPES = "ExportReferencesTypes";

		/// <summary>
		/// Set while code changes check states, so TreeObjectsAfterCheck skips those changes and
		/// TreeObjectsBeforeCheck lets non-property nodes through.
		/// </summary>
		private bool m_Loading;
		/// <summary>
		/// Icons are keyed by descriptor.ToString() for object and category nodes, and by
		/// "&lt;NodeType&gt;" for property nodes, so each image is added once.
		/// </summary>
		private readonly ImageList m_TreeImages;
		/// <summary>
		/// One category root node per type descriptor, created on demand by GetParent.
		/// </summary>
		private readonly Dictionary<KBObjectDescriptor, UltraTreeNode> m_Parents;
		/// <summary>
		/// Check-count bookkeeping per category node, keyed by that node's Key.
		/// </summary>
		private readonly Dictionary<string, TreeNodeInfo> m_StatusParents;
		/// <summary>
		/// Objects that already have a node; AddNode uses it to skip duplicates, and the references
		/// button needs it non-empty.
		/// </summary>
		private readonly Dictionary<EntityKey, KBObjectWeakReference> m_Objects;
		/// <summary>
		/// Version and environment models picked from property nodes for the current export;
		/// cleared at the start of each export.
		/// </summary>
		private readonly Dictionary<EntityKey, Entity> m_Entities;
		private Jalnora.Architecture.Common.Services.ExportOptions m_Options;
		private readonly BackgroundWorker m_Worker;
		/// <summary>
		/// True only while the export worker runs, so that request events report cancellation for
		/// this window's export alone.
		/// </summary>
		private bool m_AttendRequest;
		/// <summary>
		/// Key of the last child node counted by TreeObjectsAfterCheck. A repeated event for the
		/// same node adjusts the count only once; TreeObjectsBeforeCheck clears it at the start of
		/// each user check.
		/// </summary>
		private string m_LastCheck;

		private Button btnAddObject;
		private Button btnReferences;
		private Button btnExport;
		private Label lblFileName;
		private Button btnFileName;
		private TextBox txtFileName;
		private SaveFileDialog frmOpenFileDialog;
		private CheckBox cboxExportModel;
		private GroupBox gboxSelected;
		private Button btnClear;
		private PictureBox cursorImage;
		private Button btnCancel;
		private LinkLabel linkOptions;
		private CheckBox cboxProperties;
		private UltraTree treeObjects;

        /// <summary>
        /// Handle returned with the loader bitmap on Load and passed back to GdiHelper on Dispose;
        /// -1 until Load runs.
        /// </summary>
        int resId = -1;

        public ExportToolWindow()
        {
            InitializeComponent();

			m_Objects = new Dictionary<Jalnora.Udm.Framework.EntityKey, KBObjectWeakReference>();
			m_Entities = new Dictionary<EntityKey, Entity>();
			m_Parents = new Dictionary<KBObjectDescriptor, UltraTreeNode>();
			m_StatusParents = new Dictionary<string, TreeNodeInfo>();
            m_TreeImages = new ImageList();
            m_TreeImages.ColorDepth = ColorDepth.Depth32Bit;
			// 32-bit colour keeps icon alpha; the size follows the screen-DPI default used
			// elsewhere.
			m_TreeImages.ImageSize = ScreenDPI.DefaultImageSize;
			treeObjects.ImageList = m_TreeImages;
			treeObjects.AfterCheck += new AfterNodeChangedEventHandler(TreeObjectsAfterCheck);

			// Export worker; cancellation is requested by BtnCancelClick and honoured through
			// KnowledgeManagerExportKBObjectRequest.
			m_Worker = new BackgroundWorker();
			m_Worker.DoWork += new DoWorkEventHandler(WorkerDoWork);
			m_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerRunWorkerCompleted);
			m_Worker.WorkerSupportsCancellation = true;

            ToolName = Messages.ExportObjects;
			// Extended selection lets one check toggle apply to every selected node (see
			// CheckSelectedNodes).
			treeObjects.Override.SelectionType = SelectType.Extended;
			treeObjects.Override.NodeStyle = NodeStyle.CheckBox;
            m_Loading = false;
        }

        #region AbstractToolWindow Members
        public override System.Drawing.Icon Icon
        {
            get { return Jalnora.Elderen.UI.Resources.Images.ActionExport; }
        }
        /// <summary>
        /// Built lazily and then shared: the export argument, the properties view and the
        /// IncludeChildren toggling in LoadEntities all work on this same object.
        /// </summary>
        private Jalnora.Architecture.Common.Services.ExportOptions Options
        {
            get
            {
                if (m_Options == null)
                {
                    m_Options = ExportOptions.Default;
                    // A stored value must be a DependenciesTypes name, or Enum.Parse throws; an
                    // empty setting keeps the default references type.
                    string refType = ConfigurationHelper.GetUserSetting(CNF_REFERENCES_TYPES, string.Empty);
                    if (!string.IsNullOrEmpty(refType))
                        m_Options.References = (DependenciesTypes)Enum.Parse(typeof(DependenciesTypes), refType);
                }
                return m_Options;
            }
        }
		#endregion

        /// <summary>
        /// Adds the given objects to the tree and also pulls in their children.
        /// </summary>
        public void LoadEntities(IEnumerable<EntityKey> objects)
        {
            LoadEntities(objects, true);
        }

		/// <summary>
		/// Returns false for a null key or a type without a descriptor, which lets LoadEntities
		/// treat model and knowledge-base keys as property entries. A key already in the list is
		/// not added again but still returns true.
		/// </summary>
		private static bool LoadObject(KBModel model, EntityKey key, IDictionary<EntityKey, KBObjectWeakReference> list)
		{
			if (key == null || KBObjectDescriptor.Get(key.Type) == null)
				return false;

			if (!list.ContainsKey(key))
				list.Add(key, new KBObjectWeakReference(model, key));
			return true;
		}

		/// <summary>
		/// Adds the current KB's properties key without expanding children; nothing happens when no
		/// KB is open.
		/// </summary>
		public void LoadKBProperties()
		{
			if (UIServices.KB.CurrentKB != null)
				LoadEntities(new List<EntityKey>() {
					UIServices.KB.CurrentKB.Properties.Key
				}, false);
		}

		/// <summary>
		/// A null objects argument resets the tree, because LoadObjects then receives addObjects
		/// false. Non-null input is appended to what the tree already shows.
		/// </summary>
		public void LoadEntities(IEnumerable<EntityKey> objects, bool loadFolderChild)
		{
			Dictionary<EntityKey, KBObjectWeakReference> list = new Dictionary<EntityKey,KBObjectWeakReference>();
			bool loadProperties = false;
			if (objects != null)
			{
				KBModel currentModel = UIServices.KB.CurrentModel;
				foreach (var item in objects)
				{
                    EntityKey key = item;
                    var obj = KBObject.Get(currentModel, key);
                    // An interface object outside the root interface module is swapped for that
                    // root module, with a warning written to the output.
                    if (obj != null && obj.IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(obj))
                    {
                        CommonServices.Output.AddWarningLine(Messages.FormatExportObjectOfReferencedModule(obj.GetFullName(), ObjectModuleHelper.GetRootInterfaceModule(obj.Module).QualifiedNameString));
                        key = ObjectModuleHelper.GetRootInterfaceModule(obj.Module).Key;
                    }
					// Keys LoadObject rejects are routed by type. The Add call is placed before
					// "|| loadProperties", so it runs on every item, and loadProperties becomes
					// true when a new property node was inserted.
					if (!LoadObject(currentModel, key, list))
					{
						if (key.Type == EntityType.BuiltInType.Model)
							loadProperties = AddEnvironmentProperties(KBModel.Get(currentModel.KB, key)) || loadProperties;
						else if (key.Type == EntityType.BuiltInType.KnowledgeBase)
							loadProperties = AddKBProperties() || loadProperties;
					}
				}

				if (loadFolderChild &&
					list.Count > 0)
				{
					try
					{
						// IncludeChildren is set only for this call, to "All" or
						// "ExcludeComponents" according to the ShowComponentObjects setting, and
						// reset in the finally block so it does not leak into later reference
						// calculations or the export.
						Options.SetPropertyValue("IncludeChildren", Core.UI.Configuration.KnowledgeBaseSettings.Settings.ShowComponentObjects ? "All" : "ExcludeComponents");

						// Snapshot of the keys, because LoadObject adds to list while the export
						// set is being enumerated.
						List<EntityKey> actuaList = list.Keys.ToList();
						foreach (var child in BLServices.KnowledgeManager.GetExportObjectSet(currentModel, actuaList, Options))
						{
							LoadObject(currentModel, child, list);
						}
					}
					finally
					{
						Options.ResetProperty("IncludeChildren");
					}
				}
			}

			// When the input produced only property nodes, the tree needs no population, so only
			// the buttons are refreshed.
			if (loadProperties &&
				list.Count == 0)
			{
				RefreshControls();
				return;
			}

			LoadObjects(list, objects != null);
        }

		/// <summary>
		/// Clears the object part of the tree and puts the property nodes back in front. They are
		/// sorted by Type and reversed, then each is inserted at 0, giving Environment, then
		/// Version before it, then KnowledgeBase first: final order KB, Version, Environment.
		/// </summary>
		private void InitializeObjects()
		{
			treeObjects.Nodes.Clear();
			foreach (PropertyNode prop in m_PropertiesNodes.Values.OrderBy(prop => prop.Type).Reverse())
			{
				treeObjects.Nodes.Insert(0, prop);
			}
			// Category and object maps are emptied with the nodes, so later adds recreate category
			// nodes from scratch.
			m_Parents.Clear();
			m_Objects.Clear();
			m_StatusParents.Clear();
		}

        /// <summary>
        /// Empties the whole tree including property nodes. Unchecking cboxProperties removes them
        /// through CboxPropertiesCheckedChanged; if it is already unchecked they are removed
        /// directly.
        /// </summary>
        private void Initialize()
        {
            // Clear all
			treeObjects.Nodes.Clear();

			InitializeObjects();
			if (cboxProperties.Checked)
			{
				cboxProperties.Checked = false;
			}
			else
			{
				RemovePropertiesNodes();
			}
        }

        /// <summary>
        /// With addObjects false the tree is reset first. A non-empty dictionary is filled into the
        /// tree on a new BackgroundWorker each call, and export controls stay disabled until it
        /// finishes.
        /// </summary>
        private void LoadObjects(Dictionary<EntityKey, KBObjectWeakReference> objects, bool addObjects)
        {
			if (!addObjects)
			{
				InitializeObjects();
			}

            // Add Root nodes with objects
            if (objects != null && objects.Count > 0)
            {
                // Listing single objects conflicts with whole-model export, so that mode is
                // switched off.
                cboxExportModel.Checked = false;
                EnableExportControls(false);

                BackgroundWorker populateTree = new BackgroundWorker();
                populateTree.DoWork += new DoWorkEventHandler(PopulateTreeDoWork);
                populateTree.RunWorkerCompleted += new RunWorkerCompletedEventHandler(PopulateTreeRunWorkerCompleted);
                populateTree.RunWorkerAsync( new PopulateTreeEventArgs(objects));
            }
        }

        /// <summary>
        /// Runs even when population failed, because PopulateTreeDoWork catches its own exceptions.
        /// </summary>
        private void PopulateTreeRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            EnableExportControls(true);
        }

        /// <summary>
        /// Runs on a worker thread. When Options.References is non-zero, the passed dictionary is
        /// widened in place with GetExportObjectSet results, skipping keys already present. Each
        /// object whose type the UI supports is then added through UIServices.Environment.Invoke,
        /// since the tree is a UI control. Failures go to the Import/Export output and are not
        /// rethrown.
        /// </summary>
        private void PopulateTreeDoWork(object sender, DoWorkEventArgs e)
        {
			try
			{
				CommonServices.Output.SelectOutput("Import/Export");
				CommonServices.Output.AddText(Messages.CalculateReferences);

				PopulateTreeEventArgs args = (PopulateTreeEventArgs)e.Argument;

				Dictionary<EntityKey, KBObjectWeakReference> objectsToAdd = args.ObjectsList;

				if (Options.References != 0)
				{
					KBModel model = UIServices.KB.CurrentModel;

					List<EntityKey> actuaList = new List<EntityKey>(objectsToAdd.Keys);
					foreach (EntityKey actual in BLServices.KnowledgeManager.GetExportObjectSet(model, actuaList, Options))
					{
						// Not repeat objects
						if (!objectsToAdd.ContainsKey(actual))
							objectsToAdd.Add(actual, new KBObjectWeakReference(model, actual));
					}
				}

				foreach (KBObjectWeakReference objWr in objectsToAdd.Values)
				{
					if (UIServices.Objects.IsDescriptorSupported(objWr.Key.Type))
					{
						// Copied into a per-iteration local so each delegate handed to Invoke
						// keeps its own object.
						KBObjectWeakReference obj = objWr;
						UIServices.Environment.Invoke(delegate {
							AddNode(obj, false);
						});
					}
				}
				CommonServices.Output.AddLine(Messages.Successful);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddLine(Messages.Failed);
				CommonServices.Output.AddErrorLine(Messages.FormatErrorCalculatingReferences(ex.Message));
			}
			finally
			{
				CommonServices.Output.UnselectOutput("Import/Export");
			}
		}

		/// <summary>
		/// New nodes start checked (SetIcon checks them), which is why the category count is
		/// incremented before the node is added. The node's Key is the entity key string, its text
		/// the qualified name, and its Tag the weak reference read by GetSelectedObjects and
		/// double-click. Objects already listed, or whose instance has no descriptor, are skipped.
		/// </summary>
		private void AddNode(KBObjectWeakReference obj, bool focus)
		{
			if (!m_Objects.ContainsKey(obj.Key))
			{
				KBObjectDescriptor desc = obj.Instance.TypeDescriptor;
				if (desc != null)
				{
					UltraTreeNode parent = GetParent(desc);

					TreeNodeInfo parentInfo = m_StatusParents[parent.Key];
					parentInfo.CheckedChilds++;

					UltraTreeNode node = new UltraTreeNode(obj.Key.ToString(), obj.Instance.QualifiedName.ToString());
					SetIcon(node, obj.Instance.TypeDescriptor);
					node.Tag = obj;
					parent.Nodes.Add(node);

					m_Objects.Add(obj.Key, obj);

					UpdateCategoryNodeLabel(parentInfo);
					UpdateCategoryNodeStatus(parentInfo);

					if (focus)
					{
						parent.ExpandAll();
						treeObjects.SelectedNodes.Clear();
						node.Selected = true;
					}
				}
			}
		}

        /// <summary>
        /// Shows "Name (n)" when every child is checked, otherwise "Name (checked/total)"; for
        /// example, 3 of 5 checked gives "Name (3/5)". The category name comes from the node's Tag.
        /// </summary>
        private void UpdateCategoryNodeLabel(TreeNodeInfo parent)
		{
			if (parent.Node.Nodes.Count == parent.CheckedChilds)
				parent.Node.Text = string.Format(ROOT_NODE_FORMAT_NAME_ALL,
					parent.Node.Tag, parent.CheckedChilds);
			else
				parent.Node.Text = string.Format(ROOT_NODE_FORMAT_NAME_SOME,
					parent.Node.Tag, parent.CheckedChilds, parent.Node.Nodes.Count);
		}

		/// <summary>
		/// Maps the count to a tri-state check: 4 of 4 gives Checked, 0 of 4 Unchecked, 2 of 4
		/// Indeterminate. m_Loading is set so the change is not handled as a user check, which
		/// would push the parent's state down onto all children.
		/// </summary>
		private void UpdateCategoryNodeStatus(TreeNodeInfo parent)
		{
			m_Loading = true;
			if (parent.Node.Nodes.Count == parent.CheckedChilds)
			{
				parent.Node.CheckedState = CheckState.Checked;
			}
			else if (parent.CheckedChilds == 0)
			{
				parent.Node.CheckedState = CheckState.Unchecked;
			}
			else
			{
				parent.Node.CheckedState = CheckState.Indeterminate;
			}
			m_Loading = false;
		}

		/// <summary>
		/// Creates the category node on first use of a descriptor, appended after existing root
		/// nodes, and registers its TreeNodeInfo with a count of 0.
		/// </summary>
		private UltraTreeNode GetParent(KBObjectDescriptor descriptor)
		{
			UltraTreeNode parent;
			if (!m_Parents.TryGetValue(descriptor, out parent))
			{
				parent = new UltraTreeNode(descriptor.Description);
				parent.Tag = descriptor.Description;
				SetIcon(parent, descriptor);
				treeObjects.Nodes.Add(parent);
				m_Parents[descriptor] = parent;

				TreeNodeInfo info = new TreeNodeInfo(parent);
				m_StatusParents[parent.Key] = info;
			}

			return parent;
		}

		private const string ROOT_NODE_FORMAT_NAME_SOME = "{0} ({1}/{2})";
		private const string ROOT_NODE_FORMAT_NAME_ALL = "{0} ({1})";

		/// <summary>
		/// Also checks the node, so every new category and object node starts checked.
		/// </summary>
		private void SetIcon(UltraTreeNode node, KBObjectDescriptor descriptor)
        {
            if (!m_TreeImages.Images.ContainsKey(descriptor.ToString()))
                m_TreeImages.Images.Add(descriptor.ToString(), descriptor.Icon);
            node.Override.NodeAppearance.Image = descriptor.ToString();
            node.CheckedState = CheckState.Checked;
        }
        
		/// <summary>
		/// Handles user check changes only; property nodes need no counting. A category node pushes
		/// its state to all children and sets its count to all or none; Indeterminate counts as
		/// none. A child adjusts its parent's count by one and refreshes the parent's label and
		/// state.
		/// </summary>
		private void TreeObjectsAfterCheck(object sender, NodeEventArgs e)
		{
			if (m_Loading)
				return;

			if (e.TreeNode is PropertyNode)
				return;

			UltraTreeNode parent = e.TreeNode.Parent;

			// Check-Uncheck side-childs
			if (parent == null)
			{
				m_Loading = true;
				foreach (UltraTreeNode item in e.TreeNode.Nodes)
				{
					item.CheckedState = e.TreeNode.CheckedState;
				}
				m_Loading = false;

				TreeNodeInfo info = m_StatusParents[e.TreeNode.Key];
				if (e.TreeNode.CheckedState == CheckState.Checked)
					info.CheckedChilds = e.TreeNode.Nodes.Count;
				else
					info.CheckedChilds = 0;
				UpdateCategoryNodeLabel(info);
			}
			else if (m_LastCheck != e.TreeNode.Key)
			{
				// Update parent label
				TreeNodeInfo info = m_StatusParents[parent.Key];
				if (e.TreeNode.CheckedState == CheckState.Checked)
					info.CheckedChilds++;
				else
					info.CheckedChilds--;
				UpdateCategoryNodeLabel(info);
				UpdateCategoryNodeStatus(info);

				m_LastCheck = e.TreeNode.Key;
			}
		}

        /// <summary>
        /// CheckFileExists is off so a new file name can be chosen; the designer turns
        /// OverwritePrompt off because BtnExportClick asks about overwriting itself.
        /// </summary>
        private void BtnFileNameClick(object sender, EventArgs e)
        {
            if (UIServices.KB.CurrentKB != null)
            {
                try
                {
                    frmOpenFileDialog.FileName = txtFileName.Text;
					frmOpenFileDialog.Filter = ExportDialogs.FileFilter;
                    frmOpenFileDialog.CheckFileExists = false;

                    if (frmOpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        UpdateFilename(frmOpenFileDialog.FileName);
                    }
                }
                finally
                {
                    frmOpenFileDialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Proposes "&lt;KB name&gt;.xpz", or "export.xpz" with no KB, in the last export
        /// directory, and shows the export options in the properties view. Cancel stays disabled
        /// until an export starts.
        /// </summary>
        private void ExportDialogLoad(object sender, EventArgs e)
        {
            CommonServices.Output.SelectOutput("Import/Export");
			RefreshControls();
			
            btnCancel.Enabled = false;
            string filename = UIServices.KB.CurrentKB != null ? UIServices.KB.CurrentKB.Name + ".xpz" : "export.xpz";
			UpdateFilename(System.IO.Path.Combine(Settings.IO.ExportDefaultDirectory, filename));
            ShowOptions();
		}

        /// <summary>
        /// Load hands back the loader bitmap and a handle; the handle is kept in resId for release
        /// on Dispose.
        /// </summary>
        private void attachDisposableResources(object sender, EventArgs e)
        {
            // Creating disposable resources
            Tuple<Bitmap,int> resources = GdiHelper.getLoaderBitmap();
            cursorImage.Image = resources.Item1;
            resId = resources.Item2;
        }

		private void detachDisposableResources(object sender, EventArgs e)
        {
            // Freeing disposable resources
            GdiHelper.freeLoaderBitmap(resId);
        }

		/// <summary>
		/// Lazy and recursive: yields the key of every checked node tagged with an object
		/// reference, and descends into every node's children whatever its own state. A checked
		/// object under an indeterminate category is therefore included. Category and property
		/// nodes are never yielded.
		/// </summary>
		private static IEnumerable<EntityKey> GetSelectedObjects(TreeNodesCollection nodes)
		{
			if (nodes != null)
			{
				foreach (UltraTreeNode node in nodes)
				{
					// Check Nodes
					if (node.CheckedState == CheckState.Checked &&
						node.Tag is KBObjectWeakReference)
						yield return ((KBObjectWeakReference)node.Tag).Key;

					// If is a group
					foreach (EntityKey child in GetSelectedObjects(node.Nodes))
						yield return child;
				}
			}
		}

		/// <summary>
		/// enable false means busy: the loader image and Cancel show, and the other controls lock.
		/// Add and References also stay off in whole-model mode; Clear stays on in that mode only
		/// while the tree has nodes.
		/// </summary>
		private void EnableExportControls(bool enable)
        {
            cursorImage.Visible = !enable;
            btnCancel.Enabled = !enable;
            btnExport.Enabled = enable;
            btnAddObject.Enabled = enable && !cboxExportModel.Checked;
			btnReferences.Enabled = enable && !cboxExportModel.Checked;
			btnClear.Enabled = enable && (!cboxExportModel.Checked || treeObjects.Nodes.Count > 0);
            txtFileName.Enabled = enable;
            btnFileName.Enabled = enable;
			cboxExportModel.Enabled = enable;
		}

        /// <summary>
        /// Stores the chosen directory as the new default, makes sure it exists (asking before
        /// creating it), and asks before overwriting an existing file. It then builds the worker
        /// argument from the checked nodes and starts m_Worker. Any step that declines or fails
        /// leaves the worker unstarted.
        /// </summary>
        private void BtnExportClick(object sender, EventArgs e)
        {
            if (UIServices.KB.CurrentKB != null)
            {
                string fileName = txtFileName.Text;
                
                if (!string.IsNullOrEmpty(fileName))
                {
					Settings.IO.ExportDefaultDirectory = System.IO.Path.GetDirectoryName(fileName);

					bool directoryAvailable = false;
					try
					{
						// Short-circuits: an existing directory needs no prompt; otherwise
						// creation happens only after confirmation. An exception, for example from
						// an invalid path, is reported and leaves directoryAvailable false.
						directoryAvailable = System.IO.Directory.Exists(Settings.IO.ExportDefaultDirectory) ||
										 StandardMessageBox.Confirm(Messages.FormatAskDirectoryNotFoundCreateIt(Settings.IO.ExportDefaultDirectory), Messages.DistributeKnowledgeObjects) &&
										 System.IO.Directory.CreateDirectory(Settings.IO.ExportDefaultDirectory) != null;
					}
					catch (Exception ex)
					{
						CommonServices.Output.AddErrorLine("Import/Export", ex.Message);
					}

					if (directoryAvailable && (!System.IO.File.Exists(fileName) || StandardMessageBox.Confirm(Messages.FormatMMFileAlreadyExistsOverwrite(fileName), Messages.DistributeKnowledgeObjects)))
					{
						CommonServices.Output.Clear("Import/Export"); // Clean Output
						CommonServices.Output.StartSection("Import/Export", "Export", Messages.MMDistribution);
						// Stays true only when the selection is usable and the worker should
						// start; both failure paths below set it to false.
						bool errors = true;
						Cursor.Current = Cursors.WaitCursor;

						// Per-export flags are reset so that only the property nodes checked now
						// switch them back on.
						Options.ExportKBProperties = false;
                        m_Entities.Clear();
						Options.SetPropertyValue("ExportKBEnvironmentsFilter", null);

						// Filling Worker argument
						WorkerArgument arg = new WorkerArgument();
                        arg.FileName = txtFileName.Text;
						arg.Model = UIServices.KB.CurrentModel;
						arg.Options = Options;

                        // The references type is stored for the next session before the export
                        // runs.
                        ConfigurationHelper.SetUserSetting(CNF_REFERENCES_TYPES, arg.Options.References.ToString());

						try
						{
							EnableExportControls(false);

							bool anythingToExport = cboxExportModel.Checked;

							// KB node: exports KB properties. Version node: adds the current
							// model. Environment node: adds the model found through the Guid held
							// in its Tag.
							foreach (PropertyNode node in m_PropertiesNodes.Values)
							{
								if (node.CheckedState == CheckState.Checked)
								{
									switch (node.Type)
									{
										case PropertyNode.NodeType.KnowledgeBase:
											arg.Options.ExportKBProperties = true;
											break;
										case PropertyNode.NodeType.Version:
											m_Entities.Add(UIServices.KB.CurrentModel.Key, UIServices.KB.CurrentModel);
											break;
										case PropertyNode.NodeType.Environment:
											KBModel model = UIServices.KB.CurrentKB.Models.Get(UIServices.KB.CurrentKB.GetEntity((Guid)node.Tag).Key);
											m_Entities.Add(model.Key, model);
											break;
									}

									anythingToExport = true;
								}
							}

                            arg.SelectedEntities = m_Entities.Keys.ToList();
							// null means whole-model export; WorkerDoWork then exports only
							// SelectedEntities with ExportAll set.
							arg.SelectedObjects = null;
							if (!cboxExportModel.Checked)
							{
								List<EntityKey> list = new List<EntityKey>(GetSelectedObjects(treeObjects.Nodes));
								if (list.Count > 0)
									anythingToExport = true;
								arg.SelectedObjects = list;
							}

							if (!anythingToExport)
							{
								CommonServices.Output.AddErrorLine("Import/Export", Messages.ExportNoItemsSelectedToExport);
								errors = false;
							}
						}
						catch (Exception ex)
						{
							ExceptionManager.LogException(ex);
							CommonServices.Output.AddLine("Import/Export", ex.Message);
							errors = false;
						}

						// Undoes the busy state here, because WorkerRunWorkerCompleted will not
						// run when the worker is not started.
						if (!errors)
						{
							EnableExportControls(true);
							CommonServices.Output.EndSection("Import/Export", "Export", Messages.MMDistribution, false);
							Cursor.Current = Cursors.Default;
						}
						else
							m_Worker.RunWorkerAsync(arg);
					}
				}
            }
        }

        #region Status Worker
        /// <summary>
        /// Total and position for the taskbar progress bar; a total of 0 means no per-object
        /// progress.
        /// </summary>
        int ObjectsProgressCount { get; set; }
        int ObjectProgressIndex { get; set; }

		/// <summary>
		/// Re-enables controls and stops passing cancellation, then closes the output section with
		/// the Boolean the export returned.
		/// </summary>
		private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
			try
			{
				EnableExportControls(true);
				m_AttendRequest = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Import/Export", "Export", Messages.MMDistribution, (bool)e.Result);
				Cursor.Current = Cursors.Default;
				UXImprover.SetProgressBar(UXImprover.ProgressBarState.NoProgress);
			}
        }

        /// <summary>
        /// Runs on m_Worker. Progress is indeterminate for a whole-model export and per object
        /// otherwise. ExportAll is written on Options, the same object passed as arg.Options.
        /// </summary>
        void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
			WorkerArgument arg = (WorkerArgument)e.Argument;
            try
            {
				CommonServices.Output.SelectOutput("Import/Export");
				m_AttendRequest = true;

				ObjectProgressIndex = 0;
				ObjectsProgressCount = arg.SelectedObjects != null ? arg.SelectedObjects.Count : 0;

				if (arg.SelectedObjects == null)
					UXImprover.SetProgressBar(UXImprover.ProgressBarState.Indeterminate);
				else
					UXImprover.SetProgressBar(UXImprover.ProgressBarState.Normal);

				if (arg.SelectedObjects == null)
				{
					Options.ExportAll = true;
					e.Result = BLServices.KnowledgeManager.Export(arg.Model, arg.SelectedEntities, arg.FileName, arg.Options);
				}
				else
				{
					Options.ExportAll = false;
					e.Result = BLServices.KnowledgeManager.Export(arg.Model, arg.SelectedObjects.Concat(arg.SelectedEntities), arg.FileName, arg.Options);
				}
			}
            finally
            {
				CommonServices.Output.UnselectOutput("Import/Export");
            }
        }

        /// <summary>
        /// Raised per exported object: advances the progress bar when a total is known, and while
        /// this window's export runs it turns a pending CancelAsync into e.Cancel.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/ExportKBObjectRequest")]
		public void KnowledgeManagerExportKBObjectRequest(object sender, KBObjectStatusArgs e)
        {
			if (ObjectsProgressCount > 0)
			{
				UXImprover.SetProgressValue(ObjectProgressIndex, ObjectsProgressCount);
				ObjectProgressIndex++;
			}

            // Cancel 
            if (m_AttendRequest)
            {
                e.Cancel = m_Worker.CancellationPending;
            }
        }
        #endregion

        /// <summary>
        /// Opens the object picker for all types, hiding interface objects but offering module
        /// interfaces, and appends the unique results to the tree without resetting it.
        /// </summary>
        private void BtnAddObjectClick(object sender, EventArgs e)
        {
            if (UIServices.KB.CurrentKB != null)
            {
				m_Loading = true;

                Dictionary<EntityKey, KBObjectWeakReference> objects = new Dictionary<EntityKey, KBObjectWeakReference>();
                SelectObjectOptions searchOptions = SelectObjectOptions.Default;
				searchOptions.ObjectTypesFilters.Add(delegate(KBObjectDescriptor o) { return true; });
				searchOptions.HideInterfaceObjects = true;
				searchOptions.ShowModuleInterfaces = true;

				foreach (var obj in UIServices.SelectObjectDialog.SelectObjects(searchOptions))
				{
					if (!objects.ContainsKey(obj.Key))
						objects.Add(obj.Key, new KBObjectWeakReference(obj));
				}

				if (objects.Count > 0)
					LoadObjects(objects, true);

				m_Loading = false;
			}
		}

		/// <summary>
		/// Clear is enabled whenever the tree has any node, property nodes included.
		/// </summary>
		private void RefreshControls()
		{
			btnAddObject.Enabled = !cboxExportModel.Checked;
			btnReferences.Enabled = !cboxExportModel.Checked;
			btnClear.Enabled = treeObjects.Nodes.Count > 0;
		}

		/// <summary>
		/// Whole-model mode drops the listed objects; InitializeObjects keeps the property nodes.
		/// </summary>
		private void CboxExportModelCheckedChanged(object sender, EventArgs e)
		{
			if (cboxExportModel.Checked)
        		InitializeObjects();
			RefreshControls();
        }

        /// <summary>
        /// Re-loads the checked objects with children expanded; PopulateTreeDoWork then adds their
        /// references according to Options.References. Results are appended to the current tree.
        /// </summary>
        private void BtnReferencesClick(object sender, EventArgs e)
        {
            if (UIServices.KB.CurrentKB != null && m_Objects != null && m_Objects.Values.Count > 0)
            {
				LoadEntities(GetSelectedObjects(treeObjects.Nodes));
            }
        }

        private void TxtFileNameLeave(object sender, EventArgs e)
        {
            UpdateFilename(txtFileName.Text);
        }

        /// <summary>
        /// Normalises the name with the "xpz" extension; runs on leaving the text box and after the
        /// file dialog.
        /// </summary>
        private void UpdateFilename(string name)
        {
			txtFileName.Text = FileHelper.GetFileNameWithExtension(name, "xpz", false);
        }

		/// <summary>
		/// Gathers dragged KB objects plus any KBProperties and KBModel entity keys; LoadEntities
		/// turns the keys LoadObject rejects into property nodes.
		/// </summary>
		private void TreeObjectsDragDrop(object sender, DragEventArgs e)
		{
			List<EntityKey> entities = UIServices.DragAndDrop.GetObjects(e.Data).Select(obj => obj.Key).ToList();
			ReadEntitiesFromDragData(e.Data, entities);
			LoadEntities(entities, true);
		}

		/// <summary>
		/// Copy is offered when the data carries objects or at least one properties/model entity;
		/// the throwaway list only serves the count check.
		/// </summary>
		private void TreeObjectsDragOver(object sender, DragEventArgs e)
		{
			if (UIServices.DragAndDrop.HasObjects(e.Data) || ReadEntitiesFromDragData(e.Data, new List<EntityKey>()))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// Returns true when at least one entity key was read from the data.
		/// </summary>
		private bool ReadEntitiesFromDragData(IDataObject data, List<EntityKey> entities)
		{
			int oldCount = entities.Count;

			ReadEntitiesFromDragData<KBProperties>(data, entities);
			ReadEntitiesFromDragData<KBModel>(data, entities);

			return entities.Count != oldCount;
		}

		private void ReadEntitiesFromDragData<TType>(IDataObject data, List<EntityKey> entities) where TType : Entity
		{
			if (UIServices.DragAndDrop.HasData<TType>(data))
				entities.AddRange(UIServices.DragAndDrop.GetData<TType>(data).Select(entity => entity.Key));
		}

		/// <summary>
		/// The property-node registry is emptied first, so InitializeObjects inside Initialize
		/// re-inserts none of them.
		/// </summary>
		private void BtnClearClick(object sender, EventArgs e)
		{
			m_PropertiesNodes.Clear();
            Initialize();
            if (cboxExportModel.Checked)
                this.btnClear.Enabled = false;
		}

		/// <summary>
		/// Empties the tree before closing the tool window.
		/// </summary>
		public override void Reset()
		{
			Initialize();
			UIServices.ToolWindows.CloseToolWindow(this.Id);
		}

		#region Cancel Worker
		/// <summary>
		/// CancelAsync only raises CancellationPending; the export stops when
		/// KnowledgeManagerExportKBObjectRequest reports it through e.Cancel. No prompt appears
		/// once a cancel is already pending.
		/// </summary>
		private void BtnCancelClick(object sender, EventArgs e)
		{
			// Check worker status
			if (!m_Worker.CancellationPending && StandardMessageBox.Confirm(Messages.ExportCancelQuestion))
			{
				// Stop process
				if (m_Worker.IsBusy)
					m_Worker.CancelAsync();
			}
		}
		#endregion

		#region Options
		/// <summary>
		/// Selecting Options makes the properties view edit the same object the export uses, then
		/// that view is focused.
		/// </summary>
		private void ShowOptions()
		{
			UIServices.TrackSelection.OnSelectChange(Options, null);
			UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.PropertiesView);
		}

		private void LinkOptionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowOptions();
		}
		#endregion

		#region PropertiesNodes

		/// <summary>
		/// Property nodes by node key; these are the nodes InitializeObjects re-inserts ahead of
		/// the categories.
		/// </summary>
		private readonly Dictionary<string, PropertyNode> m_PropertiesNodes = new Dictionary<string, PropertyNode>();

		/// <summary>
		/// Overload whose display text equals the key.
		/// </summary>
		private bool AddPropertyNode(string key, PropertyNode.NodeType type, object obj, int treeIdx)
		{
			return AddPropertyNode(key, type, key, obj, treeIdx);
		}

		/// <summary>
		/// Returns true only when a new node was inserted at treeIdx. A registered key whose node
		/// is no longer in the tree as a PropertyNode is dropped and recreated. An existing node is
		/// just re-iconed and re-checked. The icon key is "&lt;Type&gt;", for example
		/// "&lt;Version&gt;", added once.
		/// </summary>
		private bool AddPropertyNode(string key, PropertyNode.NodeType type, string name, object obj, int treeIdx)
		{
			PropertyNode propTreeNode = null;
			bool added = false;

			if (m_PropertiesNodes.ContainsKey(key))
			{
				// Original Node wasn't removed!!
				if (treeObjects.Nodes.Exists(key))
					propTreeNode = treeObjects.Nodes[key] as PropertyNode;
				if (propTreeNode == null)
					m_PropertiesNodes.Remove(key);
			}

			if (propTreeNode == null)
			{
				propTreeNode = new PropertyNode(key, name, type);
				if (obj != null)
					propTreeNode.Tag = obj;
				m_PropertiesNodes.Add(key, propTreeNode);
				treeObjects.Nodes.Insert(treeIdx, propTreeNode);
				added = true;
			}

			string imgKey = string.Format("<{0}>", type);
			if (!m_TreeImages.Images.ContainsKey(imgKey))
			{
				switch (type)
				{
					case PropertyNode.NodeType.KnowledgeBase:
						m_TreeImages.Images.Add(imgKey, Jalnora.Architecture.Common.Resources.Icons.FolderKB);
						break;
					case PropertyNode.NodeType.Environment:
						m_TreeImages.Images.Add(imgKey, Jalnora.Architecture.Common.Resources.Icons.Environment);
						break;
					case PropertyNode.NodeType.Version:
						m_TreeImages.Images.Add(imgKey, Jalnora.Architecture.Common.Resources.Icons.Version);
						break;
				}
			}
			propTreeNode.Override.NodeAppearance.Image = imgKey;
			propTreeNode.CheckedState = CheckState.Checked;

			return added;
		}

		/// <summary>
		/// Keys of the two fixed property nodes; environment nodes use "Properties (&lt;name&gt;)".
		/// </summary>
		private const string KB_PROPERTIES_NODE_KEY = "KBProperties";
		private const string VERSION_NODE_KEY = "VersionProperties";

		/// <summary>
		/// The KB node always sits first in the tree.
		/// </summary>
		private bool AddKBProperties()
		{
			return AddPropertyNode(KB_PROPERTIES_NODE_KEY, PropertyNode.NodeType.KnowledgeBase,
				"Properties (Knowledge Base)", null, 0);
		}

		/// <summary>
		/// Placed after the KB node when that exists: index 1 with a KB node, 0 without.
		/// </summary>
		private bool AddVersionProperties()
		{
			int index = 0;
			if (m_PropertiesNodes.ContainsKey(KB_PROPERTIES_NODE_KEY))
				index++;
			return AddPropertyNode(VERSION_NODE_KEY, PropertyNode.NodeType.Version,
				"Properties (Version)", null, index);
		}

		/// <summary>
		/// The current model is listed as the Version node. Any other model goes after the KB and
		/// Version nodes that exist (index 0 to 2) and keeps its Guid in Tag for the export lookup.
		/// A null model adds nothing.
		/// </summary>
		private bool AddEnvironmentProperties(KBModel environment)
		{
			if (environment != null)
			{
				if (UIServices.KB.CurrentModel == environment)
				{
					return AddVersionProperties();
				}

				int index = 0;
				if (m_PropertiesNodes.ContainsKey(KB_PROPERTIES_NODE_KEY))
					index++;
				if (m_PropertiesNodes.ContainsKey(VERSION_NODE_KEY))
					index++;
				return AddPropertyNode(string.Format("Properties ({0})", environment.Name),
					PropertyNode.NodeType.Environment,
					environment.Guid, index);
			}
			return false;
		}

		/// <summary>
		/// Checking adds the KB, Version and target-environment nodes; unchecking removes every
		/// property node.
		/// </summary>
		private void CboxPropertiesCheckedChanged(object sender, EventArgs e)
		{
			if (cboxProperties.Checked)
			{
				AddKBProperties();
				AddVersionProperties();
				AddEnvironmentProperties(UIServices.KB.CurrentModel != null ? UIServices.KB.CurrentModel.Environment.TargetModel : null);
			}
			else
			{
				RemovePropertiesNodes();
			}
			RefreshControls();
		}

		/// <summary>
		/// Removes only the nodes still in the tree, then forgets all of them.
		/// </summary>
		private void RemovePropertiesNodes()
		{
			foreach (var node in m_PropertiesNodes.Values)
			{
				if (treeObjects.Nodes.Contains(node))
				{
					treeObjects.Nodes.Remove(node);
					m_StatusParents.Remove(node.Key);
				}
			}
			m_PropertiesNodes.Clear();
		}

		#endregion

		/// <summary>
		/// Replaces the control's own toggle. The clicked node becomes the only selection unless it
		/// is already selected. The opposite of its state is applied to every selected node, and
		/// the original change is cancelled. For example, clicking a checked node among three
		/// selected unchecks all three.
		/// </summary>
		private void TreeObjectsBeforeCheck(object sender, BeforeCheckEventArgs e)
		{
			if (m_Loading && !(e.TreeNode is PropertyNode))
				return;

			// Selection check
			m_LastCheck = "";
			// Note that SelectedNodes.All is an array; the LINQ All then tests that no entry is
			// the clicked node.
			if (treeObjects.SelectedNodes.All.All(node => node != e.TreeNode))
			{
				treeObjects.SelectedNodes.Clear();
				e.TreeNode.Selected = true;
			}

			CheckState checkVal = e.TreeNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
			CheckSelectedNodes(checkVal);

			e.Cancel = true;
		}

		/// <summary>
		/// BeforeCheck is unhooked while assigning, so these changes are not intercepted and
		/// cancelled again; AfterCheck still runs and keeps the counts in step.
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

		private void TreeObjectsKeyDown(object sender, KeyEventArgs e)
		{
			// si se presiona la barra espaciadora y se esta en el control de multiseleccion
			if (e.KeyCode == Keys.Space && treeObjects.ContainsFocus && treeObjects.ActiveNode != null)
			{
                // The active node decides the new state for the whole selection; SuppressKeyPress
                // keeps the tree from toggling the node a second time.
                CheckState checkVal = treeObjects.ActiveNode.CheckedState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                CheckSelectedNodes(checkVal);
                e.SuppressKeyPress = true;
            }
        }

		/// <summary>
		/// Only object nodes open, in the current version; category and property nodes carry no
		/// object reference.
		/// </summary>
		private void TreeObjectsMouseDoubleClick(object sender, MouseEventArgs e)
		{
			UltraTreeNode node = treeObjects.GetNodeFromPoint(e.Location);
			if (node != null)
			{
				KBObject obj = null;
				if (node.Tag is KBObjectWeakReference)
					obj = ((KBObjectWeakReference)node.Tag).Instance;
				if (obj != null)
					UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Designer layout. Note that Load runs both ExportDialogLoad and
		/// attachDisposableResources, and Disposed releases the loader bitmap.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportToolWindow));
			this.btnAddObject = new Button();
			this.btnReferences = new Button();
			this.btnExport = new Button();
			this.lblFileName = new Label();
			this.btnFileName = new Button();
			this.txtFileName = new TextBox();
			this.frmOpenFileDialog = new SaveFileDialog();
			this.cboxExportModel = new CheckBox();
			this.gboxSelected = new GroupBox();
			this.treeObjects = new Jalnora.FrameworkDE.Controls.GxUltraTree();
			this.btnClear = new Button();
			this.cboxProperties = new CheckBox();
			this.linkOptions = new LinkLabel();
			this.cursorImage = new PictureBox();
			this.btnCancel = new Button();
			this.gboxSelected.SuspendLayout();
			((ISupportInitialize)(this.treeObjects)).BeginInit();
			((ISupportInitialize)(this.cursorImage)).BeginInit();
			this.SuspendLayout();
			// 
			// btnAddObject
			// 
			resources.ApplyResources(this.btnAddObject, "btnAddObject");
			this.btnAddObject.Name = "btnAddObject";
			this.btnAddObject.UseVisualStyleBackColor = true;
			this.btnAddObject.Click += new EventHandler(this.BtnAddObjectClick);
			// 
			// btnReferences
			// 
			resources.ApplyResources(this.btnReferences, "btnReferences");
			this.btnReferences.Name = "btnReferences";
			this.btnReferences.UseVisualStyleBackColor = true;
			this.btnReferences.Click += new EventHandler(this.BtnReferencesClick);
			// 
			// btnExport
			// 
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.Click += new EventHandler(this.BtnExportClick);
			// 
			// lblFileName
			// 
			resources.ApplyResources(this.lblFileName, "lblFileName");
			this.lblFileName.Name = "lblFileName";
			// 
			// btnFileName
			// 
			resources.ApplyResources(this.btnFileName, "btnFileName");
			this.btnFileName.Name = "btnFileName";
			this.btnFileName.Click += new EventHandler(this.BtnFileNameClick);
			// 
			// txtFileName
			// 
			resources.ApplyResources(this.txtFileName, "txtFileName");
			this.txtFileName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.txtFileName.AutoCompleteSource = AutoCompleteSource.FileSystem;
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.Leave += new EventHandler(this.TxtFileNameLeave);
			// 
			// frmOpenFileDialog
			// 
			this.frmOpenFileDialog.DefaultExt = "xpz";
			this.frmOpenFileDialog.OverwritePrompt = false;
			// 
			// cboxExportModel
			// 
			resources.ApplyResources(this.cboxExportModel, "cboxExportModel");
			this.cboxExportModel.Name = "cboxExportModel";
			this.cboxExportModel.UseVisualStyleBackColor = true;
			this.cboxExportModel.CheckedChanged += new EventHandler(this.CboxExportModelCheckedChanged);
			// 
			// gboxSelected
			// 
			resources.ApplyResources(this.gboxSelected, "gboxSelected");
			this.gboxSelected.Controls.Add(this.treeObjects);
			this.gboxSelected.Controls.Add(this.btnClear);
			this.gboxSelected.Controls.Add(this.cboxProperties);
			this.gboxSelected.Controls.Add(this.cboxExportModel);
			this.gboxSelected.Controls.Add(this.btnAddObject);
			this.gboxSelected.Controls.Add(this.btnReferences);
			this.gboxSelected.Name = "gboxSelected";
			this.gboxSelected.TabStop = false;
			// 
			// treeObjects
			// 
			this.treeObjects.AllowDrop = true;
			resources.ApplyResources(this.treeObjects, "treeObjects");
			this.treeObjects.StyleSetName = "UltraTree and GroupView Correction";
			this.treeObjects.Name = "treeObjects";
			this.treeObjects.AfterCheck += new AfterNodeChangedEventHandler(this.TreeObjectsAfterCheck);
			this.treeObjects.BeforeCheck += new BeforeCheckEventHandler(this.TreeObjectsBeforeCheck);
			this.treeObjects.DragDrop += new DragEventHandler(this.TreeObjectsDragDrop);
			this.treeObjects.DragOver += new DragEventHandler(this.TreeObjectsDragOver);
			this.treeObjects.KeyDown += new KeyEventHandler(this.TreeObjectsKeyDown);
			this.treeObjects.MouseDoubleClick += new MouseEventHandler(this.TreeObjectsMouseDoubleClick);
			// 
			// btnClear
			// 
			resources.ApplyResources(this.btnClear, "btnClear");
			this.btnClear.Name = "btnClear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new EventHandler(this.BtnClearClick);
			// 
			// cboxProperties
			// 
			resources.ApplyResources(this.cboxProperties, "cboxProperties");
			this.cboxProperties.Name = "cboxProperties";
			this.cboxProperties.UseVisualStyleBackColor = true;
			this.cboxProperties.CheckedChanged += new EventHandler(this.CboxPropertiesCheckedChanged);
			// 
			// linkOptions
			// 
			resources.ApplyResources(this.linkOptions, "linkOptions");
			this.linkOptions.Name = "linkOptions";
			this.linkOptions.TabStop = true;
			this.linkOptions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkOptionsLinkClicked);
			// 
			// cursorImage
			// 
			resources.ApplyResources(this.cursorImage, "cursorImage");
			this.cursorImage.Name = "cursorImage";
			this.cursorImage.TabStop = false;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
			// 
			// ExportToolWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.Controls.Add(this.linkOptions);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.cursorImage);
			this.Controls.Add(this.gboxSelected);
			this.Controls.Add(this.btnFileName);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.lblFileName);
			this.Name = "ExportToolWindow";
			this.Load += new EventHandler(this.ExportDialogLoad);
			this.Load += new EventHandler(this.attachDisposableResources);
			this.Disposed += new EventHandler(this.detachDisposableResources);
			this.gboxSelected.ResumeLayout(false);
			this.gboxSelected.PerformLayout();
			((ISupportInitialize)(this.treeObjects)).EndInit();
			((ISupportInitialize)(this.cursorImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Carries the dictionary that PopulateTreeDoWork extends in place.
		/// </summary>
		private class PopulateTreeEventArgs
		{
			public readonly Dictionary<EntityKey, KBObjectWeakReference> ObjectsList;

			public PopulateTreeEventArgs(Dictionary<EntityKey, KBObjectWeakReference> objects)
			{
				ObjectsList = objects;
			}
		}

		/// <summary>
		/// Export input built on the UI thread; a null SelectedObjects means whole-model export.
		/// </summary>
		private class WorkerArgument
		{
			public string FileName;
			public Jalnora.Architecture.Common.Services.ExportOptions Options;
			public KBModel Model;
			public List<EntityKey> SelectedObjects;
			public List<EntityKey> SelectedEntities;
		}

		/// <summary>
		/// Root node for KB, version or environment properties; its Type selects what
		/// BtnExportClick exports and fixes the order InitializeObjects restores.
		/// </summary>
		private sealed class PropertyNode : UltraTreeNode
		{
			public NodeType Type { get; private set; }

			public PropertyNode(string key, string name, NodeType type)
				: base(key)
			{
				Text = name;
				Type = type;
			}

			public enum NodeType
			{
				KnowledgeBase = 1,
				Version = 2,
				Environment = 3,
			}
		}

		/// <summary>
		/// CheckedChilds is kept by AddNode and TreeObjectsAfterCheck and compared with
		/// Node.Nodes.Count for the label and tri-state.
		/// </summary>
		private class TreeNodeInfo
		{
			public readonly UltraTreeNode Node;
			public int CheckedChilds;

			public TreeNodeInfo(UltraTreeNode node)
			{
				Node = node;
				CheckedChilds = 0;
			}
		}
    }
}
