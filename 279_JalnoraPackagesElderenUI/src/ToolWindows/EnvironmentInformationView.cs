/*
 * Shows a knowledge base's configuration models as a tree in a tool window and runs the commands
 * that edit them. The tree holds a KB root, a configurations node with one node per Config model,
 * and preference nodes supplied by packages. Initialize rebuilds everything through Clear,
 * LoadConfigurations and LoadTree. Every node comes from MakeTreeNode and is filled by ReloadNode
 * from the IModelTreeNode stored in its Tag. Command handlers act on the selected nodes and save
 * through UIServices; subscribed KB events then rebuild the affected nodes on the UI thread.
 * m_ActiveConfiguration, m_KeepSelection and m_TreeUpdate are shared by all these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Controls;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Objects;
using Infragistics.Win.UltraWinTree;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Architecture.UI.Framework.Controls;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Architecture.Common.Events;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using Infragistics.Win;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.UI.Framework.Commands;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Packages.Elderen.UI.Managers;
using Jalnora.Packages.Elderen.UI.Dialogs;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
    /// <summary>
    /// Each UltraTreeNode's Tag holds the IModelTreeNode it shows, and the handlers below work out
    /// what a node is by testing that Tag's type (GeneratorNode, DataStoreNode, ConfigurationNode
    /// and so on).
    /// </summary>
    [Guid("34EA746F-69AB-4e65-AC13-7A0E5B8929E2")]
    public class EnvironmentInformationView : AbstractToolWindow, IModelViewer, IKBViewer
    {
        /// <summary>
        /// Re-entrancy guard for Initialize: true while a rebuild is running, so a nested call
        /// returns at once instead of clearing a half-built tree.
        /// </summary>
        private bool m_Initializing;
        /// <summary>
        /// Child of m_KBNode holding one node per configuration model; null until the first
        /// LoadConfigurations, which the event handlers test before touching it.
        /// </summary>
        private UltraTreeNode m_ConfigurationsNode;
        /// <summary>
        /// Root node of the tree. AfterSaveKBProperties refreshes its text and the text of its
        /// first child, which is the configurations node.
        /// </summary>
        private UltraTreeNode m_KBNode;
        /// <summary>
        /// Tree node of the configuration shown as active (bold). ReloadNode and OnSetAsTarget set
        /// it; OnSetAsTarget clears the old one's flag and bold font before moving it.
        /// </summary>
        private UltraTreeNode m_ActiveConfiguration;
        /// <summary>
        /// Help keyword currently registered by UpdateHelp, kept so that the next call can replace
        /// or remove it rather than add a second one.
        /// </summary>
        private string m_HelpKeyword;

        private System.ComponentModel.IContainer components;
        private Jalnora.FrameworkDE.Controls.GxUltraTree tree;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Command routing table returned by CommandTarget. The constructor registers each command
        /// key here with its execute handler and, for all but Export, its query handler.
        /// </summary>
        private readonly CommandTargetChain m_Commands = new CommandTargetChain();
        /// <summary>
        /// Locked by ReloadNode while it clears child nodes. TreeAfterSelect ignores selection
        /// events during that time, so the selection is not pushed to the host.
        /// </summary>
        private readonly StackedFlag m_KeepSelection = new StackedFlag();
        /// <summary>
        /// Nesting flag behind BeginTreeUpdate and CompleteTreeUpdate, so that only the outermost
        /// pair suspends and resumes tree painting.
        /// </summary>
        private readonly StackedFlag m_TreeUpdate = new StackedFlag();

        public EnvironmentInformationView()
        {
            this.InitializeComponent();
            this.Name = Jalnora.Packages.Elderen.UI.Resources.Messages.EnvironmentsViewCaption;
            this.tree.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // Tree events feed the view: selection changes update the host selection and help
            // keyword, label edits rename the model objects, and expansion reloads nodes marked
            // ShouldReload.
            this.tree.AfterSelect += new AfterNodeSelectEventHandler(TreeAfterSelect);
            this.tree.AfterLabelEdit += new AfterNodeChangedEventHandler(this.TreeAfterLabelEdit);
            this.tree.BeforeExpand += new BeforeNodeChangedEventHandler(this.TreeBeforeExpand);
            this.tree.HideSelection = false;
            this.tree.MouseDoubleClick += new MouseEventHandler(TreeMouseDoubleClick);
            this.tree.KeyDown += new KeyEventHandler(TreeKeyDown);
            // Multi-selection is allowed; most handlers use only SelectedNodes[0], but dragging
            // and building deployment units use every selected node.
            this.tree.SelectionBehavior = SelectionBehavior.DataSource;
            this.tree.SelectionDragStart += new EventHandler(TreeSelectionDragStart);
            this.tree.ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
            this.tree.LeftImagesSize = ScreenDPI.DefaultImageSize;

            // Each pair is an execute handler and a query handler that enables, disables or hides
            // the command for the current selection. Build, Rebuild and Deploy share one query
            // that makes them visible only on a deployment unit node.
            this.m_Commands.AddCommand(CommandKeys.IxroRen.SetAsTarget, new ExecHandler(this.OnSetAsTarget), new QueryHandler(this.OnQuerySetAsTarget));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.NewGenerator, new ExecHandler(this.OnNewGenerator), new QueryHandler(this.OnQueryNewGenerator));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.ChangeGenerator, new ExecHandler(this.OnChangeGenerator), new QueryHandler(this.OnQueryChangeGenerator));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.NewDataStore, new ExecHandler(this.OnNewDataStore), new QueryHandler(this.OnQueryNewDataStore));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.ChangeDataStore, new ExecHandler(this.OnChangeDataStore), new QueryHandler(this.OnQueryChangeDataStoreGenerator));
            this.m_Commands.AddCommand(CommandKeys.Core.EditConnection, new ExecHandler(OnEditConnection), new QueryHandler(OnQueryEditConnection));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.BuildDeploymentUnit, new ExecHandler(this.OnBuildDeploymentUnit), new QueryHandler(this.OnQueryDeployDeploymentUnit));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.RebuildDeploymentUnit, new ExecHandler(this.OnRebuildDeploymentUnit), new QueryHandler(this.OnQueryDeployDeploymentUnit));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.DeployDeploymentUnit, new ExecHandler(this.OnDeployDeploymentUnit), new QueryHandler(this.OnQueryDeployDeploymentUnit));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.NewDeploymentUnit, new ExecHandler(this.OnNewDeploymentUnit), new QueryHandler(this.OnQueryNewDeploymentUnit));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.SetAsReorg, new ExecHandler(this.OnSetAsReorgGen), new QueryHandler(this.OnQuerySetAsReorgGen));
            this.m_Commands.AddCommand(CommandKeys.IxroRen.Export, new ExecHandler(this.OnExportEnvironment));
            this.m_Commands.AddCommand(CommandKeys.Core.Rename, new ExecHandler(this.OnRenameItem), new QueryHandler(this.OnQueryRename));
            this.m_Commands.AddCommand(CommandKeys.Core.Delete, new ExecHandler(this.OnDeleteItem), new QueryHandler(this.OnQueryDelete));
            this.m_Commands.AddCommand(CommandKeys.Core.OpenSelectedObject, new ExecHandler(this.OnOpenSelectedItem), new QueryHandler(this.OnQueryOpen));
        }

        [EventSubscription("event://KnowledgeBase/KBEnvironmentChanged")]
        public void OnEnvironmentChanged(object sender, KBEnvironmentEventArgs args)
        {
            // Published events can arrive on a worker thread; the handler re-posts itself to the
            // UI thread and the second call does the work.
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, KBEnvironmentEventArgs>(this.OnEnvironmentChanged, sender, args);
                return;
            }
            // A change of environment invalidates the whole tree, so it is rebuilt from scratch.
            this.Initialize();
        }

        private void TreeMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only left double-clicks count, and only when the point hit is a tree node;
            // double-clicks on empty space or other parts of the control do nothing.
            if (e.Button != MouseButtons.Left)
                return;

            UIElement element = this.tree.UIElement.ElementFromPoint(new Point(e.X, e.Y));
            if (element == null || !(element.SelectableItem is UltraTreeNode))
                return;

            ExecDefaultAction();
        }
  
        private void TreeKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same default action as a double-click, with a wait cursor while
                // it runs.
                Cursor.Current = Cursors.WaitCursor;
                ExecDefaultAction();
                Cursor.Current = Cursors.Default;
            }
        }

        private void TreeSelectionDragStart(object sender, EventArgs e)
        {
            // Collects a drag payload from every selected node. Only KBProperties and KBModel drag
            // objects are added; nodes with other drag data or none add nothing. The direct cast
            // means every selected node's Tag must be an IModelTreeNode.
            DataObject data = new DataObject();
            foreach (UltraTreeNode node in this.tree.SelectedNodes)
            {
                object dragDataObject = ((IModelTreeNode)node.Tag).DragDataObject;
                if (dragDataObject != null)
                {
                    KBProperties properties = dragDataObject as KBProperties;
                    if (properties != null)
                    {
                        UIServices.DragAndDrop.AddData<KBProperties>(data, properties);
                    }
                    else
                    {
                        KBModel model = dragDataObject as KBModel;
                        if (model != null)
                            UIServices.DragAndDrop.AddData<KBModel>(data, model);
                    }
                }
            }
            // The drag starts even when no node added data, with an empty DataObject.
            this.tree.DoDragDrop(data, DragDropEffects.Copy | DragDropEffects.Move);
        }
        
        

        private void ExecDefaultAction()
        {
            // Only the first selected node is used; nodes whose Tag is not an IModelTreeNode, and
            // an empty selection, do nothing.
            UltraTreeNode node = GetFirstSelectedNode();
            IModelTreeNode mNode = node != null ? node.Tag as IModelTreeNode : null;
            if (mNode == null)
                return;
            mNode.DoDefaultAction();
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBModel")]
        public void OnAfterSaveKBModel(object sender, KBModelEventArgs args)
        {
            // A save passes reloading = false, so a Config model with no node yet is added to the
            // tree; a reload (below) only refreshes existing nodes.
            ReloadModelTree(args, false);
        }

        [EventSubscription("event://KnowledgeBase/AfterReloadKBModel")]
        public void OnAfterReloadKBModel(object sender, Jalnora.Architecture.Common.Events.KBModelEventArgs args)
        {
            ReloadModelTree(args, true);
        }

        /// <summary>
        /// Shared by the save and reload events. It finds the node of the saved configuration model
        /// under m_ConfigurationsNode and rebuilds it. If none exists and this is a save, it
        /// appends a new ConfigurationNode and selects it.
        /// </summary>
        private void ReloadModelTree(KBModelEventArgs args, bool reloading)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<KBModelEventArgs, bool>(this.ReloadModelTree, args, reloading);
                return;
            }

            // Ignored unless the model is a Config model, the tree is built, and the model's
            // parent is the current model; other models do not appear under the configurations
            // node.
            if (args.KBModel.Type != ModelType.Config || this.tree.Nodes.Count == 0 || this.m_ConfigurationsNode.Tag as ConfigurationsNode == null ||
                UIServices.KB.CurrentModel == null || args.KBModel.ParentId != UIServices.KB.CurrentModel.Id)
                return;

            foreach(UltraTreeNode n in m_ConfigurationsNode.Nodes)
            {
                ConfigurationNode cNode = n.Tag as ConfigurationNode;
                KBModel eModel = (cNode != null) ? cNode.Data as KBModel : null;
                if (eModel != null && eModel.Equals(args.KBModel))
                {
                    // ShouldReload is set before ReloadNode so a later expand (TreeBeforeExpand)
                    // also rebuilds from fresh data.
                    cNode.ShouldReload = true;
                    ReloadNode(n);
                    // If the host selection was saving this same model and showed a generator,
                    // that generator is fetched again by GeneratorType from the model. When a
                    // different instance comes back, the selection is pointed at it; otherwise the
                    // selection is left as is.
                    ISelectionContainer selection = UIServices.Navigator.GetNavigator().CurrentSelection;
                    if (selection != null && selection.ObjectsToSave != null && 
                        selection.ObjectsToSave.OfType<object>().FirstOrDefault() is SaveableEntityWraper objectToSave && 
                        objectToSave.Entity as KBModel == eModel)
                    {
                        GxGenerator gxGenerator = selection.SelectedObject as GxGenerator;
                        if (gxGenerator != null)
                        {
                            GxGenerator newGxGenerator = eModel.GetAs<BeldeLia>().GetGenerator(gxGenerator.GeneratorType);
                            if (newGxGenerator != null && newGxGenerator != gxGenerator)
                                base.SetSelection(newGxGenerator, objectToSave);
                        }
                    }
                    // A matching node was found and handled, so the add-new branch below is
                    // skipped.
                    return;
                }
            }
            if (!reloading)
            {
                UltraTreeNode node = this.MakeTreeNode(new ConfigurationNode(args.KBModel, false));
                this.m_ConfigurationsNode.Nodes.Add(node);
                // New nodes are selected only when visible; ReloadNode copied Visible from the
                // model node.
                if (node.Visible)
                    this.SetSingleSelection(node);
            }
        }
        
        [EventSubscription("event://KnowledgeBase/PreferencesTreeReload")]
        public void OnPublishKB(object sender, EventArgs args)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, EventArgs>(this.OnPublishKB, sender, args);
                return;
            }
            // Same rebuild path as an environment change, marshalled to the UI thread first.
            this.Initialize();
        }

        [EventSubscription("event://KnowledgeBase/AfterImport")]
        private void AfterImport(object sender, KMImportEventArgs args)
        {
            // Imports into any model other than the current one are ignored before any thread
            // switch.
            if (args.Model != UIServices.KB.CurrentModel)
                return;
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<object, KMImportEventArgs>(this.AfterImport, sender, args);
                return;
            }
            this.OnModelChange(args.Model);
        }

        private void TreeBeforeExpand(object sender, CancelableNodeEventArgs args)
        {
            // Lazy refresh: a node flagged ShouldReload is rebuilt just before it opens, and the
            // flag is then cleared so later expands keep the existing children.
            VirtualNode vNode = args.TreeNode.Tag as VirtualNode;
            if (vNode != null && vNode.ShouldReload)
            {
                ReloadNode(args.TreeNode);
                vNode.ShouldReload = false;
            }
        }

        /// <summary>
        /// The host sends commands for this window to m_Commands.
        /// </summary>
        protected override ICommandTarget CommandTarget
        {
            get
            {
                return this.m_Commands;
            }
        }

        private UltraTreeNode GetDataStoresNode()
        {
            // Resolves the DataStores container from the selection, whether the container itself
            // or one of its data stores is selected.
            return this.GetParentTypeNode<DataStoresNode, DataStoreNode>();
        }

        /// <summary>
        /// First selected node, or null when nothing is selected.
        /// </summary>
        private UltraTreeNode GetFirstSelectedNode()
        {
            if (this.tree.SelectedNodes.Count > 0)
                return this.tree.SelectedNodes[0];

            return null;
        }

        private UltraTreeNode GetGeneratorsNode()
        {
            // Resolves the Generators container from the selection, whether the container itself
            // or one of its generators is selected.
            return this.GetParentTypeNode<GeneratorsNode, GeneratorNode>();
        }


        private UltraTreeNode GetDeploymentUnitsNode()
        {
            // Resolves the DeploymentUnits container from the selection, whether the container
            // itself or one of its units is selected.
            return this.GetParentTypeNode<DeploymentUnitsNode, DeploymentUnitNode>();
        }

        /// <summary>
        /// Looks only at the first selected node: it is returned when its Tag is TParent, and its
        /// parent is returned when its Tag is TChild. For example, a selected GeneratorNode yields
        /// its GeneratorsNode. Any other tag, or no selection, gives null.
        /// </summary>
        private UltraTreeNode GetParentTypeNode<TParent, TChild>()
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                UltraTreeNode node = this.tree.SelectedNodes[0];
                if (node.Tag is TParent)
                    return node;
                else if (node.Tag is TChild)
                    return node.Parent;
            }

            return null;
        }

        /// <summary>
        /// Deletes the first selected item after confirmation, branching on its tag type. Nothing
        /// happens while that node is in label edit. Framework errors from a delete are shown in an
        /// error box rather than thrown. Returns true in every other case.
        /// </summary>
        private bool OnDeleteItem(CommandData cmdData)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                UltraTreeNode node = this.tree.SelectedNodes[0];
                if (node.IsEditing)
                    return false;
                if (node.Tag is GeneratorNode)
                {
                    // A generator sits under a GeneratorsNode under its configuration node, so
                    // Parent.Parent is the configuration; its GeneratorsNode child is selected
                    // after the delete.
                    UltraTreeNode gensNode = node.Parent.Parent;
                    if (StandardMessageBox.Confirm(Messages.FormatDoYouWantToDeleteGenerator(node.Text)))
                    {
                        GxGenerator gen = ((GeneratorNode)node.Tag).Generator;
                        GeneratorsPart generatorsPart = gen.Model.Parts.Get<GeneratorsPart>();
                        try
                        {
                            // Deleting a React generator first deletes the categories of every
                            // frontend generator in the same model, then the selected generator's
                            // own category.
                            if (gen.GeneratorType == GeneratorType.React)
                            {
                                List<GeneratorCategory> categories = generatorsPart.Generators.Where(env => GeneratorHelper.IsFrontendGenerator(env.GeneratorType)).Select(env => env.Category).ToList();
                                foreach (GeneratorCategory category in categories)
                                {
                                    category.Delete();
                                }
                            }
                            gen.Category.Delete();

                            foreach (UltraTreeNode child in gensNode.Nodes)
                            {
                                if (child.Tag is GeneratorsNode)
                                {
                                    this.tree.ActiveNode = child;
                                    child.Selected = true;
                                    break;
                                }
                            }
                        }
                        catch (Common.Diagnostics.GxException gxException)
                        {
                            StandardMessageBox.Error(gxException);
                        }
                    }
                }
                else if (node.Tag is DataStoreNode)
                {
                    // Same layout for data stores: the configuration is two levels up, and its
                    // DataStoresNode child gets the selection afterwards.
                    UltraTreeNode dsNode = node.Parent.Parent;
                    if (StandardMessageBox.Confirm(Messages.FormatDoYouWantToDeleteDatastore(node.Text)))
                    {
                        GxDataStore ds = ((DataStoreNode)node.Tag).DataStore;
                        try
                        {
                            ds.Category.Delete();

                            foreach (UltraTreeNode child in dsNode.Nodes)
                            {
                                if (child.Tag is DataStoresNode)
                                {
                                    this.tree.ActiveNode = child;
                                    child.Selected = true;
                                    break;
                                }
                            }
                        }
                        catch (Common.Diagnostics.GxException gxException)
                        {
                            StandardMessageBox.Error(gxException);
                        }
                    }
                }
                else if (node.Tag is DeploymentUnitNode)
                {
                    // Deployment units hang directly under their container, so only one Parent
                    // step is needed to reselect the container.
                    UltraTreeNode deploymentUnitsNode = node.Parent;
                    if (StandardMessageBox.Confirm(Messages.FormatDoYouWantToDeleteDeploymentUnit(node.Text)))
                    {
                        GxDeploymentUnit dp = ((DeploymentUnitNode)node.Tag).DeploymentUnit;
                        try
                        {
                            dp.Category.Delete();
                            deploymentUnitsNode.Selected = true;
                        }
                        catch (Common.Diagnostics.GxException gxException)
                        {
                            StandardMessageBox.Error(gxException);
                        }
                    }
                }
                else
                {
                    ConfigurationNode confTreeNode = node.Tag as ConfigurationNode;
                    // The active configuration is never deleted here, matching OnQueryIsUserItem,
                    // which disables Delete for it.
                    if (confTreeNode != null && !confTreeNode.ActiveConfiguration)
                    {
                        if (StandardMessageBox.Confirm(Messages.FormatDoYouWantToDeleteEnvironment(confTreeNode.Text)))
                        {
                            ((KBModel)confTreeNode.Data).Delete();
                            // Select first configuration node to avoid changing of trigger environment
                            this.tree.ActiveNode = m_ConfigurationsNode;
                            m_ConfigurationsNode.Selected = true;
                            // Update tree
                            this.BeginTreeUpdate();
                            // Model data, tags and child nodes are released before the node leaves
                            // the tree, all inside one tree update so the tree repaints once.
                            ClearNodes(node.Nodes);
                            node.Tag = null;
                            node.Remove();
                            node.Dispose();
                            this.CompleteTreeUpdate();
                        }
                    }
                }
            }
            return true;
        }

        private bool OnOpenSelectedItem(CommandData cmdData)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                // Only deployment unit nodes are opened, as their category document in its current
                // version; other selections do nothing and still return true.
                DeploymentUnitNode dpNode = this.tree.SelectedNodes[0].Tag as DeploymentUnitNode;
                if (dpNode != null)
                {
                    GxDeploymentUnit dp = dpNode.DeploymentUnit;
                    UIServices.DocumentManager.OpenDocument(dp.Category, OpenDocumentOptions.CurrentVersion);
                }
            }

            return true;
        }


        private bool OnSetAsReorgGen(CommandData cmd)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                // Skipped while a tree cell is being edited, so the command does not act on a node
                // under edit.
                if (this.tree.ActiveCell == null || !this.tree.ActiveCell.IsInEditMode)
                {
                    GeneratorNode g = this.tree.SelectedNodes[0].Tag as GeneratorNode;
                    if (g != null)
                    {
                        GxGenerator gen = g.Generator;
                        // The model's ReorgEnvironment property is set to a reference to this
                        // generator's category id and the model is saved; OnQuerySetAsReorgGen
                        // then reports the command as Unavailable for it.
                        gen.Model.SetPropertyValue("ReorgEnvironment", new GxGeneratorReference(gen.Category.Id));
                        gen.Model.Save();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Creates a user generator category in the current model under the first free name
        /// "Generator" + n. When a Generators container or generator was selected, the last
        /// generator of that configuration is selected and label editing starts on it.
        /// </summary>
        private bool OnNewGenerator(CommandData cmdData)
        {
            UltraTreeNode gensNode = this.GetGeneratorsNode();

            if (UIServices.KB == null)
                return false;

            UltraTreeNode confNode = null;
            if (gensNode != null)
                confNode = gensNode.Parent;

            string newGenerator;
            int i = 0;

            var categories = GeneratorCategory.GetCategories(UIServices.KB.CurrentModel);

            // Counting starts at 1 and matching ignores case. With Generator1 and generator2
            // present, 1 and 2 are taken and the new name is Generator3.
            do
            {
                i++;
                newGenerator = "Generator" + i;
            } while (CategoryNameExists(newGenerator, categories));


            GeneratorCategory gCategory = new GeneratorCategory(UIServices.KB.CurrentModel);
            gCategory.Name = newGenerator;
            gCategory.IsUser = true;
            UIServices.Objects.Save(gCategory);

            if (confNode != null)
            {
                this.SelectNode<GeneratorsNode>(confNode, -1);
                this.OnRenameItem(null);
            }
            return true;
        }

        private bool OnChangeGenerator(CommandData cmdData)
        {
            // The first command parameter is the new generator value, so a command without
            // parameters is rejected.
            if (cmdData.Parameters.Length < 1 || UIServices.KB == null)
                return false;
            if (this.tree.SelectedNodes.Count > 0)
            {
                var selectedNode = this.tree.SelectedNodes[0];
                if (selectedNode.Tag is GeneratorNode geneNode)
                {
                    var gensNode = selectedNode.Parent;
                    // The position is recorded before the save, which can rebuild the child nodes,
                    // and is used to select by index afterwards.
                    var genIndex = selectedNode.Index;
                    var g = geneNode.Generator;
                    g.Generator = (int)cmdData.Parameters[0];
                    UIServices.Objects.Save(g.Model);
                    this.SelectNode<GeneratorsNode>(gensNode, genIndex);
                    return true;
                }
            }
            return false;
        }

        private bool OnNewDataStore(CommandData cmdData)
        {
            // The container lookup runs before the parameter check, but its result is used only
            // after it.
            UltraTreeNode dsNode = this.GetDataStoresNode();

            if (cmdData.Parameters.Length < 1 || UIServices.KB == null)
                return false;

            UltraTreeNode confNode = null;
            // Without a DataStores selection, the new data store goes to the working environment's
            // target model; otherwise to the model of the configuration owning the selected
            // container. The command is then passed on through the dispatcher with that model as
            // data.
            if (dsNode == null)
                cmdData = new CommandData(cmdData.Parameters[0], UIServices.KB.WorkingEnvironment.TargetModel);
            else
            {
                confNode = dsNode.Parent;
                ConfigurationNode cNode = (ConfigurationNode)confNode.Tag;;
                cmdData = new CommandData(cmdData.Parameters[0], cNode.Data);
            }
            UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.NewDataStore, cmdData);

            // The configuration's last data store is selected afterwards, as the newest one.
            if (confNode != null)
                this.SelectNode<DataStoresNode>(confNode, -1);

            return true;
        }

        private bool OnBuildDeploymentUnit(CommandData cmdData)
        {
            return this.OnDeploymentUnitBuildCommand(cmdData, CommandKeys.IxroRen.BuildSelectedObject);
        }

        private bool OnRebuildDeploymentUnit(CommandData cmdData)
        {
            return this.OnDeploymentUnitBuildCommand(cmdData, CommandKeys.IxroRen.RebuildSelectedObject);
        }

        /// <summary>
        /// Gathers the categories of all selected deployment unit nodes, skipping other nodes, and
        /// dispatches the given build key with them in a Package context plus the original
        /// parameters. Nothing is dispatched while a cell is in edit mode or when no deployment
        /// unit is selected.
        /// </summary>
        private bool OnDeploymentUnitBuildCommand(CommandData cmdData, CommandKey buildCommand)
        {
            if (UIServices.KB == null)
                return false;

            if (this.tree.SelectedNodes.Count > 0)
            {
                if (this.tree.ActiveCell == null || !this.tree.ActiveCell.IsInEditMode)
                {
                    var selectedNodes = this.tree.SelectedNodes.OfType<UltraTreeNode>().Select(node => new { node = node, dpNode = node.Tag as DeploymentUnitNode }).Where(a => a.dpNode != null).Select(a => new { node = a.node, gxdp = a.dpNode.DeploymentUnit });

                    List<DeploymentUnitCategory> dpToBuild = selectedNodes.Select(a => a.gxdp.Category).ToList();
                    if (dpToBuild.Any())
                    {
                        // The menu manager's remembered context data is cleared before dispatch,
                        // so the build uses the categories passed here.
                        FrameworkDE.MenuManager.LastContextData = null;
                        UIServices.CommandDispatcher.Dispatch(buildCommand, new CommandData(dpToBuild, CommandData.CmdContextType.Package, cmdData.Parameters));
                    }
                }
            }
            return true;
        }

        private bool OnDeployDeploymentUnit(CommandData cmdData)
        {
            if (UIServices.KB == null)
                return false;

            if (this.tree.SelectedNodes.Count > 0)
            {
                if (this.tree.ActiveCell == null || !this.tree.ActiveCell.IsInEditMode)
                {
                    DeploymentUnitNode dpNode = this.tree.SelectedNodes[0].Tag as DeploymentUnitNode;
                    if (dpNode != null)
                    {
                        GxDeploymentUnit dp = dpNode.DeploymentUnit;
                        // The deploy window's list is reloaded before the chosen unit is loaded
                        // into it; only the first selected node is used.
                        DeployToolWindow window = CommandManager.GetDeployToolWindow();
                        window.LoadDeploymentUnits();
                        window.LoadDeploymentUnit(dp.Category);
                    }
                }
            }

            return true;
        }

        private bool OnNewDeploymentUnit(CommandData cmdData)
        {
            if (UIServices.KB == null)
                return false;

            // Delegates to the standard new-object dialog preset to the deployment unit category
            // type; the current selection plays no part.
            CreateObjectOptions options = new CreateObjectOptions();
            options.Type = KBObjectDescriptor.Get<DeploymentUnitCategory>();
            UIServices.NewObjectDialog.CreateObject(options);

            return true;
        }

        private bool OnChangeDataStore(CommandData cmdData)
        {
            if (cmdData.Parameters.Length < 1 || UIServices.KB == null)
                return false;

            if (this.tree.SelectedNodes.Count > 0)
            {
                var selectedNode = this.tree.SelectedNodes[0];
                if (selectedNode.Tag is DataStoreNode dNode)
                {
                    // A data store sits two levels below its configuration, so Parent.Parent is
                    // the configuration node that SelectNode searches for its DataStoresNode
                    // child. The recorded index then selects the same position after the save.
                    var gensNode = selectedNode.Parent.Parent;
                    var dsSelected = selectedNode.Index;
                    var d = dNode.DataStore;
                    d.Dbms = (int)cmdData.Parameters[0];
                    UIServices.Objects.Save(d.Model);
                    this.SelectNode<DataStoresNode>(gensNode, dsSelected);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks among confTreeNode's children for the first container whose Tag is T and selects
        /// its child at index; -1 means the last child (4 children give index 3). An empty
        /// container, or no such child, selects nothing.
        /// </summary>
        private void SelectNode<T>(UltraTreeNode confTreeNode, int index) where T : VirtualNode
        {
            foreach (UltraTreeNode node in confTreeNode.Nodes)
            {
                if (node.Tag is T)
                {
                    if (node.Nodes.Count > 0)
                    {
                        if (index == -1)
                            index = node.Nodes.Count - 1;

                        this.SetSingleSelection(node.Nodes[index]);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Makes the selected configuration the active one: the old active node loses its flag,
        /// bold font and active icon, and the new node is flagged and rebuilt. ReloadNode then
        /// bolds it and records it in m_ActiveConfiguration.
        /// </summary>
        private bool OnSetAsTarget(CommandData cmdData)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                UltraTreeNode node = this.tree.SelectedNodes[0];
                ConfigurationNode treeNode = node.Tag as ConfigurationNode;
                if (treeNode != null)
                {
                    if (this.m_ActiveConfiguration != null)
                    {
                        ((ConfigurationNode)this.m_ActiveConfiguration.Tag).ActiveConfiguration = false;
                        this.m_ActiveConfiguration.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                        SetIcon(this.m_ActiveConfiguration.Tag as ConfigurationNode, this.m_ActiveConfiguration);
                    }

                    m_ActiveConfiguration = node;
                    treeNode.ActiveConfiguration = true;
                    node.Tag = treeNode;

                    ReloadNode(node);
                }

                // Target environments are reloaded whenever something is selected, even if it is
                // not a configuration node.
                CommandManager.LoadTargetsEnvironments();
            }
            return true;
        }

        /// <summary>
        /// Starts label editing on the selected generator, data store, deployment unit or
        /// configuration. Returns false when the current model's KB version is frozen.
        /// TreeAfterLabelEdit finishes the edit.
        /// </summary>
        private bool OnRenameItem(CommandData cmdData)
        {
            if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
                return false;

            if (this.tree.SelectedNodes.Count > 0)
            {
                UltraTreeNode node = this.tree.SelectedNodes[0];
                GeneratorNode geneNode = node.Tag as GeneratorNode;
                if (geneNode != null)
                {
                    GeneratorCategory cat = geneNode.Generator.Category;
                    // The node text is set to the stored name first, so the editor opens on the
                    // real name rather than the display text.
                    node.Text = cat.Name;
                    node.BeginEdit();
                }
                else
                {
                    DataStoreNode dsNode = node.Tag as DataStoreNode;
                    if (dsNode != null)
                    {
                        DataStoreCategory cat = dsNode.DataStore.Category;
                        node.Text = cat.Name;
                        node.BeginEdit();
                    }
                    else
                    {
                        DeploymentUnitNode dpNode = node.Tag as DeploymentUnitNode;
                        if (dpNode != null)
                        {
                            DeploymentUnitCategory cat = dpNode.DeploymentUnit.Category;
                            node.Text = cat.Name;
                            node.BeginEdit();
                        }
                        else
                        {
                            ConfigurationNode envNode = node.Tag as ConfigurationNode;
                            if (envNode != null)
                            {
                                KBModel eModel = (KBModel)envNode.Data;
                                node.Text = eModel.Name;
                                node.BeginEdit();
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Shared static handler. The data store comes either directly from the command context or
        /// from a selection container's selected object. The model is saved only when the
        /// connection dialog returns true.
        /// </summary>
        internal static bool OnEditConnection(CommandData cmdData)
        {
            GxDataStore ds = cmdData.Context as GxDataStore;
            if (ds == null)
            {
                ISelectionContainer container = cmdData.Context as ISelectionContainer;
                if (container != null)
                    ds = container.SelectedObject as GxDataStore;
            }

            if (ds == null)
                return false;

            if (TestConnection.ShowDialog(ds))
                UIServices.Objects.Save(ds.Model);

            return true;
        }

        private bool OnExportEnvironment(CommandData cmdData)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                // Loads entities into the export window by node type: a configuration exports its
                // model, the Configurations container exports the design model, and the KB root
                // exports KB properties. Other nodes return false.
                UltraTreeNode selected = this.tree.SelectedNodes[0];
                ConfigurationNode node = selected.Tag as ConfigurationNode;
                if (node != null)
                {
                    KBModel eModel = node.Data as KBModel;
                    if (eModel != null)
                    {
                        List<EntityKey> keys = new List<EntityKey>();
                        keys.Add(eModel.Key);
                        CommandManager.GetExportToolWindow().LoadEntities(keys);
                        return true;
                    }
                }
                else if(selected.Tag is ConfigurationsNode)
                {
                    List<EntityKey> keys = new List<EntityKey>();
                    keys.Add(UIServices.KB.CurrentModel.Environment.DesignModel.Key);
                    CommandManager.GetExportToolWindow().LoadEntities(keys);
                    return true;
                }
                else if (selected.Tag is KBConfigurationNode)
                {
                    CommandManager.GetExportToolWindow().LoadKBProperties();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Commits an inline rename. Generator, data store and deployment unit names must be
        /// non-empty and unused among their category type, ignoring case; data stores and units
        /// must also pass ValidateStandardName. Their node text is then reset from the model node
        /// either way, so rejected names revert. Environments revert only when the name is
        /// rejected.
        /// </summary>
        private void TreeAfterLabelEdit(object sender, NodeEventArgs e)
        {
            UltraTreeNode eNode = e.TreeNode;
            GeneratorNode geneNode = eNode.Tag as GeneratorNode;
            if (geneNode!= null)
            {
                //Generator node
                GxGenerator gen = geneNode.Generator;
                GeneratorCategory cat = gen.Category;
                if (eNode.Text.Length > 0 && !CategoryNameExists(eNode.Text, GeneratorCategory.GetCategories(gen.Model)))
                {
                    cat.Name = eNode.Text;
                    cat.Save();
                }
                eNode.Text = geneNode.Text;
            }
            else
            {
                DataStoreNode dsNode = eNode.Tag as DataStoreNode;
                if (dsNode != null)
                {
                    //DataStore node
                    DataStoreCategory cat = dsNode.DataStore.Category;
                    if (eNode.Text.Length > 0 && !CategoryNameExists(eNode.Text, DataStoreCategory.GetCategories(cat.Model)) && Entity.ValidateStandardName(eNode.Text))
                    {
                        cat.Name = eNode.Text;
                        cat.Save();
                    }
                    eNode.Text = dsNode.Text;
                }
                else
                {
                    DeploymentUnitNode dpNode = eNode.Tag as DeploymentUnitNode;
                    if (dpNode != null)
                    {
                        //DeploymentUnit node
                        GxDeploymentUnit gen = dpNode.DeploymentUnit;
                        DeploymentUnitCategory cat = gen.Category;
                        if (eNode.Text.Length > 0 && !CategoryNameExists(eNode.Text, DeploymentUnitCategory.GetAll(gen.Model)) && Entity.ValidateStandardName(eNode.Text))
                        {
                            cat.Name = eNode.Text;
                            cat.Save();
                        }
                        eNode.Text = dpNode.Text;
                    }
                    else
                    {
                        //Environment node
                        ConfigurationNode envNode = eNode.Tag as ConfigurationNode;
                        if (envNode != null)
                        {
                            KBModel eModel = (KBModel)envNode.Data;
                            if (eNode.Text.Length > 0 && IsValidModelName(eModel, eNode.Text))
                            {
                                eModel.Name = eNode.Text;
                                UIServices.Objects.Save(eModel);
                            }
                            else
                                eNode.Text = eModel.Name;
                        }
                    }
                }
            }
            // The edited node is pushed to the selection again so the host shows the renamed
            // object.
            UpdateSelection(new UltraTreeNode[] { eNode });
        }

        /// <summary>
        /// Accepts a name only if no prototype model of the design model already has it, ignoring
        /// case.
        /// </summary>
        private static bool IsValidModelName(KBModel newmodel, string name)
        {
            return !KBEnvironment.GetPrototypeModels(newmodel.GetDesignModel()).Any(model => string.Equals(model.Name, name, StringComparison.InvariantCultureIgnoreCase));
        }

        private bool OnQuerySetAsTarget(CommandData cmdData, ref CommandStatus status)
        {
            // Disabled unless a configuration node is selected; then enabled only when that
            // configuration is not already active.
            status.State = CommandState.Disabled;
            if (this.tree.SelectedNodes.Count > 0)
            {
                UltraTreeNode node;
                if ((node = this.tree.SelectedNodes[0]) != null)
                {
                    ConfigurationNode confTreeNode = node.Tag as ConfigurationNode;
                    if (confTreeNode != null)
                        status.Enable(!confTreeNode.ActiveConfiguration);
                }
            }
            return true;
        }

        private bool OnQueryRename(CommandData cmdData, ref CommandStatus status)
        {
            // Rename and Delete share one rule set; the flag picks which branch of each rule
            // applies.
            return this.OnQueryIsUserItem(true, ref status);
        }

        private bool OnQueryDelete(CommandData cmdData, ref CommandStatus status)
        {
            return this.OnQueryIsUserItem(false, ref status);
        }

        private bool OnQueryOpen(CommandData cmdData, ref CommandStatus status)
        {
            // A true result from OnQueryIsUserItem means there was a selection, so
            // SelectedNodes[0] is present. Open is then enabled for generator, data store and
            // deployment unit categories whose type is not multi-document; other nodes return
            // false.
            if (this.OnQueryIsUserItem(false, ref status))
            {
                KBObject obj;
                UltraTreeNode node = this.tree.SelectedNodes[0];

                GeneratorNode genNode = node.Tag as GeneratorNode;
                if (genNode != null)
                {
                    obj = genNode.Generator.Category;
                }
                else
                {
                    DataStoreNode dsNode = node.Tag as DataStoreNode;
                    if (dsNode != null)
                    {
                        obj = dsNode.DataStore.Category;
                    }
                    else
                    {
                        DeploymentUnitNode dpNode = node.Tag as DeploymentUnitNode;
                        if (dpNode != null)
                            obj = dpNode.DeploymentUnit.Category;
                        else
                            return false;
                    }
                }

                status.Enable(!obj.TypeDescriptor.Flags.HasFlag(Architecture.Common.ObjectModel.TypeDescriptorFlags.MultiDocument));
                return true;
            }
            return false;
        }

        private bool OnQuerySetAsReorgGen(CommandData cmd, ref CommandStatus status)
        {
            // Disabled by default, Enabled for a generator that is not yet the reorg generator,
            // and Unavailable (rather than disabled) for the one that already is.
            CommandState state = CommandState.Disabled;
            if (this.tree.SelectedNodes.Count > 0)
            {
                if (this.tree.ActiveCell == null || !this.tree.ActiveCell.IsInEditMode)
                {
                    GeneratorNode genNode = this.tree.SelectedNodes[0].Tag as GeneratorNode;
                    if (genNode != null)
                        state = genNode.Generator.IsReorgGen ? CommandState.Unavailable : CommandState.Enabled;
                }
            }
            status.State = state;
            return true;
        }

        /// <summary>
        /// Rules by node type, for rename and delete. Generators: the category must be a user one,
        /// and for rename not React, for delete not the reorg generator. Data stores: rename
        /// always, delete only if user. Deployment units: not the default one. Configurations:
        /// rename always, delete only if not active. Returns false with Disabled when nothing is
        /// selected or something is being edited.
        /// </summary>
        private bool OnQueryIsUserItem(bool isRename, ref CommandStatus status)
        {
            if (this.tree.SelectedNodes.Count > 0)
            {
                if (this.tree.ActiveCell == null || !this.tree.ActiveCell.IsInEditMode)
                {
                    // Any selected node in label edit blocks both commands, not only the first
                    // node.
                    if (!(from UltraTreeNode node in this.tree.SelectedNodes
                          where node.IsEditing
                          select node).Any<UltraTreeNode>())
                    {
                        UltraTreeNode node = this.tree.SelectedNodes[0];
                        GeneratorNode geneNode = node.Tag as GeneratorNode;
                        if (geneNode != null)
                        {
                            GxGenerator gen = geneNode.Generator;
                            status.Enable(gen.Category.IsUser && (isRename ? (gen.GeneratorType != GeneratorType.React) : !gen.IsReorgGen));
                        }
                        else
                        {
                            DataStoreNode dsNode = node.Tag as DataStoreNode;
                            if (dsNode != null)
                            {
                                GxDataStore ds = dsNode.DataStore;
                                status.Enable(ds.Category.IsUser || isRename);
                            }
                            else
                            {
                                DeploymentUnitNode dpNode = node.Tag as DeploymentUnitNode;
                                if (dpNode != null)
                                {
                                    GxDeploymentUnit dp = dpNode.DeploymentUnit;
                                    status.Enable(!dp.Category.IsDefault);
                                }
                                else
                                {
                                    ConfigurationNode confNode = node.Tag as ConfigurationNode;
                                    if (confNode != null)
                                        status.Enable(isRename || !confNode.ActiveConfiguration);
                                }
                            }
                        }
                        return true;
                    }
                }
            }
            status.State = CommandState.Disabled;
            return false;
        }

        private bool OnQueryNewDataStore(CommandData cmdData, ref CommandStatus status)
        {
            // A new data store needs exactly one command parameter, besides a DataStores container
            // being selected.
            return (cmdData.Parameters.Length == 1) && QueryInNode<DataStoresNode>(cmdData, ref status);
        }

        private bool OnQueryDeployDeploymentUnit(CommandData cmdData, ref CommandStatus status)
        {
            return QueryInNode<DeploymentUnitNode>(cmdData, ref status);
        }

        private bool OnQueryNewDeploymentUnit(CommandData cmdData, ref CommandStatus status)
        {
            return QueryInNode<DeploymentUnitsNode>(cmdData, ref status);
        }

        private bool OnQueryNewGenerator(CommandData cmdData, ref CommandStatus status)
        {
            return QueryInNode<GeneratorsNode>(cmdData, ref status);
        }

        private bool OnQueryChangeGenerator(CommandData cmdData, ref CommandStatus status)
        {
            // Enabled only for a single selected generator that is not the default one. Otherwise
            // it returns false and leaves the status as it was.
            GxGenerator gen = this.tree.SelectedNodes.Count == 1 && this.tree.SelectedNodes[0].Tag is GeneratorNode geneNode ? geneNode.Generator : null;
            if (gen != null && !gen.IsDefault)
            {
                status.State = CommandState.Enabled;
                return true;
            }
            return false;
        }

        private bool OnQueryChangeDataStoreGenerator(CommandData cmdData, ref CommandStatus status)
        {
            // When the product supports only one data store, changing it is always disabled.
            if (UIServices.ProductInfo.SupportOnlyOneDataStore)
            {
                status.State = CommandState.Disabled;
                return true;
            }
            return QueryInNode<DataStoreNode>(cmdData, ref status);
        }

        /// <summary>
        /// Sets visibility only, from whether the first selected node's Tag is TNode, and always
        /// reports the query as handled.
        /// </summary>
        private bool QueryInNode<TNode>(CommandData cmdData, ref CommandStatus status)
        {
            status.Visible(this.tree.SelectedNodes.Count > 0 && this.tree.SelectedNodes[0].Tag is TNode);
            return true;
        }

        /// <summary>
        /// Enabled only when a data store can be resolved, the same way as OnEditConnection, and
        /// its DBMS is supported by the connection dialog.
        /// </summary>
        internal static bool OnQueryEditConnection(CommandData cmdData, ref CommandStatus status)
        {
            GxDataStore ds = cmdData.Context as GxDataStore;
            if (ds == null)
            {
                ISelectionContainer container = cmdData.Context as ISelectionContainer;
                if (container != null)
                    ds = container.SelectedObject as GxDataStore;
            }
            if (ds == null || !TestConnection.SupportedDbms(ds))
                status.State = CommandState.Disabled;
            else
                status.State = CommandState.Enabled;

            return true;
        }

        /// <summary>
        /// Case-insensitive name test used for generator, data store and deployment unit
        /// categories; an empty list gives false.
        /// </summary>
        private static bool CategoryNameExists(string newCategoryName, IEnumerable<KBObject> catList)
        {
            return catList.Any(cat => string.Equals(cat.Name, newCategoryName, StringComparison.InvariantCultureIgnoreCase));
        }

        private void TreeAfterSelect(object sender, SelectEventArgs e)
        {
            // While ReloadNode clears child nodes, selection events from the disposed nodes are
            // not passed to the host.
            if (m_KeepSelection.Locked)
                return;
            UpdateSelection(this.tree.SelectedNodes.Cast<UltraTreeNode>());
        }

        /// <summary>
        /// Publishes each node's Data as the selection and its DataToSave, or Data when that is
        /// null, as the objects to save, in matching order. Nodes without a model tag are skipped;
        /// if none remain, the selection is cleared. The first model node sets the help keyword.
        /// </summary>
        private void UpdateSelection(IEnumerable<UltraTreeNode> nodes)
        {
            IModelTreeNode firstNode = null;
            List<object> selection = new List<object>();
            List<object> dataToSave = new List<object>();
            foreach(UltraTreeNode n in nodes)
            {
                IModelTreeNode modelNode = n.Tag as IModelTreeNode;
                if (modelNode != null)
                {
                    selection.Add(modelNode.Data);
                    dataToSave.Add(modelNode.DataToSave ?? modelNode.Data);
                    if (firstNode == null)
                        firstNode = modelNode;
                }
            }
            if (selection.Count > 0)
                SetSelection(selection, dataToSave);
            else
                SetSelection(null, null);

            this.UpdateHelp(firstNode);
        }

        public override bool SetFocus()
        {
            return this.tree.Focus();
        }

        public override System.Drawing.Icon Icon
        {
            get
            {
                return Jalnora.Elderen.UI.Resources.Images.Preferences;
            }
        }

        /// <summary>
        /// Rebuilds the whole tree; a call made while a rebuild is already running returns without
        /// effect.
        /// </summary>
        public void Initialize()
        {
            if (this.m_Initializing)
                return;

            this.m_Initializing = true;
            try
            {
                this.Clear();
                LoadConfigurations();
                LoadTree();
            }
            finally
            {
                // The guard is reset in finally so a failed load does not block later rebuilds.
                this.m_Initializing = false;
            }
        }
        /// <summary>
        /// Builds the KB root and the configurations node. MakeTreeNode fills the configurations
        /// node with one child per configuration through ReloadNode, so the loop below already sees
        /// them.
        /// </summary>
        private void LoadConfigurations()
        {
            m_KBNode = MakeTreeNode(new KBConfigurationNode());
            // The root always shows its expander, even before children are added.
            m_KBNode.Override.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Always;
            tree.Nodes.Add(m_KBNode);

            m_ConfigurationsNode = MakeTreeNode(new ConfigurationsNode());
            m_KBNode.Nodes.Add(m_ConfigurationsNode);
            // Always visible
            m_KBNode.Expanded = true;
            m_ConfigurationsNode.Expanded = true;
            bool expanded = false;
            UltraTreeNode firstNode = null;
            foreach (UltraTreeNode n in m_ConfigurationsNode.Nodes)
            {
                if (firstNode == null)
                    firstNode = n;
                // Only the active configuration is expanded; the others start collapsed.
                if (((ConfigurationNode)n.Tag).ActiveConfiguration)
                    n.Expanded = expanded = true;
                else
                    n.Expanded = false;
            }

            // With no active configuration, the first one is marked active, expanded and rebuilt;
            // ReloadNode bolds it, and it is recorded as m_ActiveConfiguration.
            if (!expanded && firstNode != null)
            {
                var cfgNode = firstNode.Tag as ConfigurationNode;
                if (cfgNode != null)
                {
                    firstNode.Expanded = true;
                    cfgNode.ActiveConfiguration = true;
                    this.ReloadNode(firstNode);
                    m_ActiveConfiguration = firstNode;
                }
            }
        }

        /// <summary>
        /// Appends each UI package's preference nodes under the root, after the configurations
        /// node, in package order. Null entries and packages that are not AbstractPackageUI add
        /// nothing.
        /// </summary>
        private void LoadTree()
        {
            foreach (IGxPackage package in PackageManager.Manager.Packages)
            {
                AbstractPackageUI packageUI = package as AbstractPackageUI;
                if (packageUI != null)
                {
                    foreach (IModelTreeNode node in packageUI.GetPreferencesNodes())
                    {
                        if (node != null)
                            m_KBNode.Nodes.Add(MakeTreeNode(node));
                    }
                }
            }
        }

        private UltraTreeNode MakeTreeNode(IModelTreeNode node)
        {
            UltraTreeNode nodeTree = new UltraTreeNode(node.Text);
            // The key joins text and hash code, so two nodes with the same text, such as two
            // Generators containers, still get different keys.
            nodeTree.Key = node.Text + node.GetHashCode().ToString();
            nodeTree.Tag = node;
            nodeTree.AllowCellEdit = AllowCellEdit.Never;
            // The new node is filled with its children and grandchildren before it is returned and
            // attached.
            ReloadNode(nodeTree);
            return nodeTree;
        }

        private void AddNode(IModelTreeNode child, UltraTreeNode parent)
        {
            UltraTreeNode childNode = MakeTreeNode(child);
            parent.Nodes.Add(childNode);
        }

        /// <summary>
        /// Rebuilds a node from its model node. It refreshes text, visibility and icon, then
        /// replaces the children and their own children (two levels) from the model. The node's
        /// expanded state, and the expanded branches below it matched by text, are then restored.
        /// </summary>
        private void ReloadNode(UltraTreeNode node)
        {
            bool nodeWasExpanded = node.Expanded;
            // Names of expanded descendants are captured before the children are cleared, since
            // clearing disposes them.
            var nodesNamesTree = nodeWasExpanded ? GetExpandedNodesNamesTree(node.Nodes) : null;
            try
            {
                this.BeginTreeUpdate();

                IModelTreeNode modelNode = (IModelTreeNode)node.Tag;
                node.Text = modelNode.Text;
                node.Visible = modelNode.Visible;
                SetIcon(modelNode, node);
                m_KeepSelection.Lock();
                ClearNodes(node.Nodes);
                m_KeepSelection.Unlock();
                ConfigurationNode confNode = modelNode as ConfigurationNode;
                // Only the active configuration is bolded here, and it becomes
                // m_ActiveConfiguration; un-bolding the old one is left to OnSetAsTarget.
                if (confNode != null && confNode.ActiveConfiguration)
                {
                    node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    m_ActiveConfiguration = node;
                }
                foreach (IModelTreeNode child in modelNode.Nodes)
                {
                    this.AddNode(child, node);
                }

                // The grandchild level is filled right away, so each child shows its expander and
                // content without its own reload.
                foreach (UltraTreeNode n in node.Nodes)
                {
                    ClearNodes(n.Nodes);
                    foreach (IModelTreeNode child in ((IModelTreeNode)n.Tag).Nodes)
                    {
                        this.AddNode(child, n);
                    }
                }
                node.Expanded = nodeWasExpanded;
                if (nodesNamesTree != null)
                {
                    TryExpandNodesNamesTree(node, nodesNamesTree);
                }
            }
            finally
            {
                this.CompleteTreeUpdate();
            }
        }

        /// <summary>
        /// The tree's painting is suspended only on the outermost call; nested calls just lock the
        /// flag once more.
        /// </summary>
        private void BeginTreeUpdate()
        {
            if (!this.m_TreeUpdate.Locked)
                this.tree.BeginUpdate();

            this.m_TreeUpdate.Lock();
        }

        /// <summary>
        /// Painting resumes only when the flag reports unlocked after this Unlock, so each Begin
        /// must be paired with exactly one Complete.
        /// </summary>
        private void CompleteTreeUpdate()
        {
            this.m_TreeUpdate.Unlock();
            if (!this.m_TreeUpdate.Locked)
                this.tree.EndUpdate();
        }

        /// <summary>
        /// Maps each expanded node's text to the same map for its own children, and null when
        /// nothing below is expanded. Expanded A holding expanded B, next to collapsed C, gives {A:
        /// {B: null}}; an empty or all-collapsed level gives null.
        /// </summary>
        private static Dictionary<string, object> GetExpandedNodesNamesTree(TreeNodesCollection nodes)
        {
            if (nodes == null || nodes.Count == 0)
                return null;

            Dictionary<string, object> namesTree = nodes
                .OfType<UltraTreeNode>()
                .Where(n => n.Expanded)
                .ToDictionary(n => n.Text, n => (object)GetExpandedNodesNamesTree(n.Nodes));
            if (namesTree.Count == 0)
                namesTree = null;
            return namesTree;
        }

        /// <summary>
        /// Expands the node and then, for each remembered name, the first child whose text matches
        /// ignoring case, recursively. Names with no matching child are skipped.
        /// </summary>
        private static void TryExpandNodesNamesTree(UltraTreeNode node, IEnumerable<KeyValuePair<string, object>> nodesNamesTree)
        {
            if (node == null)
                return;
            if (!node.Expanded)
                node.Expanded = true;
            if (nodesNamesTree == null)
                return;
            foreach (KeyValuePair<string, object> item in nodesNamesTree)
            {
                foreach (UltraTreeNode child in node.Nodes)
                {
                    if (item.Key.Equals(child.Text, StringComparison.InvariantCultureIgnoreCase))
                    {
                        TryExpandNodesNamesTree(child, item.Value as Dictionary<string, object>);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each image is replaced only when the model node has that icon, scaled to screen DPI;
        /// otherwise the node keeps its current image.
        /// </summary>
        private static void SetIcon(IModelTreeNode node, UltraTreeNode tnode)
        {
            if (node.UnselectedIcon != null)
                tnode.Override.NodeAppearance.Image = node.UnselectedIcon.ToBitmap(Common.Helpers.GDI.GdiHelper.TransformOptions.SizeToScreenDPI | Common.Helpers.GDI.GdiHelper.TransformOptions.BilinearInterpolation);
            if (node.SelectedIcon != null)
                tnode.Override.SelectedNodeAppearance.Image = node.SelectedIcon.ToBitmap(Common.Helpers.GDI.GdiHelper.TransformOptions.SizeToScreenDPI | Common.Helpers.GDI.GdiHelper.TransformOptions.BilinearInterpolation);
        }

        public override void Reset()
        {
            // The base reset runs first, and then the tree is emptied without being rebuilt.
            base.Reset();
            this.Clear();
        }

        public void OnModelChange(Jalnora.Architecture.Common.Objects.KBModel model)
        {
            if (UIServices.Environment.InvokeRequired)
            {
                UIServices.Environment.BeginInvoke<Jalnora.Architecture.Common.Objects.KBModel>(this.OnModelChange, model);
                return;
            }
            // The tree is always cleared; it is rebuilt only for a non-null model, so a null model
            // leaves the window empty.
            this.Clear();

            if (model != null)
                this.Initialize();
        }

        public void AfterSaveKBProperties(KnowledgeBase kb)
        {
            if (this.m_KBNode != null)
                RefreshNodeText(m_KBNode);
            // Node 0 under the root is the configurations node, added first by LoadConfigurations.
            if (this.m_KBNode != null && m_KBNode.Nodes.Count > 0)
                RefreshNodeText(m_KBNode.Nodes[0]);
        }

        private static void RefreshNodeText(UltraTreeNode node)
        {
            IModelTreeNode modelNode = node.Tag as IModelTreeNode;
            if (modelNode != null)
            {
                node.Text = modelNode.Text;
            }
        }
        public void Clear()
        {
            // Removes every node; m_KBNode and the other node fields keep their old references
            // until the next Initialize.
            ClearNodes(this.tree.Nodes);
        }

        /// <summary>
        /// Depth-first: children are cleared first, then each node's Tag is dropped and the node
        /// disposed, and finally the collection is emptied. A null collection is ignored.
        /// </summary>
        private static void ClearNodes(TreeNodesCollection nodes)
        {
            if (nodes != null)
            {
                foreach (UltraTreeNode node in nodes)
                {
                    ClearNodes(node.Nodes);
                    node.Tag = null;
                    node.Dispose();
                }
                nodes.Clear();
            }
        }

        /// <summary>
        /// Right-click context menus. On a frozen KB version the menu appears only for nodes that
        /// allow it. The clicked node is selected first so the commands act on it. The menu is
        /// chosen by node type, and other nodes name their own menu.
        /// </summary>
        private void TreeMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Point mousePosition = new Point(e.X, e.Y);
                Point screenPosition = this.tree.PointToScreen(mousePosition);

                UltraTreeNode node = this.tree.GetNodeFromPoint(mousePosition);
                if (node != null)
                {
                    if (UIServices.KB.CurrentModel.KBVersion.IsFrozen)
                    {
                        IModelTreeNode frozenNode = node.Tag as IModelTreeNode;
                        if (frozenNode == null || !frozenNode.ShowContextMenuOnFrozenVersions())
                        {
                            return;
                        }
                    }
                    this.SetSingleSelection(node);
                    if (node.Tag is GeneratorNode || node.Tag is GeneratorsNode)
                    {
                        // A GeneratorsNode passes null data, a generator passes its Data; data
                        // stores pass their Data, or the container's Model for the DataStores
                        // node.
                        UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "GeneratorContext", screenPosition, (node.Tag as GeneratorNode)?.Data);
                    }
                    else if (node.Tag is DataStoresNode || node.Tag is DataStoreNode)
                    {
                        DataStoreNode dataStoreNode = node.Tag as DataStoreNode;
                        UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "DataStoreContext", screenPosition, dataStoreNode != null ? dataStoreNode.Data : ((DataStoresNode)node.Tag).Model);
                    }
                    else if (node.Tag is DeploymentUnitsNode || node.Tag is DeploymentUnitNode)
                    {
                        UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "DeploymentUnitContext", screenPosition, (node.Tag as DeploymentUnitNode)?.DeploymentUnit);
                    }
                    else
                    {
                        IModelTreeNode modelNode = node.Tag as IModelTreeNode;
                        Guid packageGuid;
                        string menuId;
                        if (modelNode != null && modelNode.GetContextMenu(out packageGuid, out menuId))
                        {
                            UIServices.Menu.ShowContextMenu(packageGuid, menuId, screenPosition);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the selection with this node and makes it active. Exceptions from the tree are
        /// logged and not rethrown.
        /// </summary>
        private void SetSingleSelection(UltraTreeNode node)
        {
            try
            {
                this.tree.SelectedNodes.Clear();
                this.tree.ActiveNode = node;
                node.Selected = true;
            }
            catch(Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }

        /// <summary>
        /// The keyword is the node's type name, extended with ".value" for a generator's Generator
        /// or a data store's Dbms, and then passed through GetKeyword with "preferencetree". For
        /// example, a GeneratorNode whose generator value is 15 starts as "GeneratorNode.15". A
        /// null node removes the current keyword.
        /// </summary>
        private void UpdateHelp(IModelTreeNode node)
        {
            string keyword = null;
            if (node != null)
            {
                keyword = node.GetType().Name;
                GxGenerator gen = node.Data as GxGenerator;
                if (gen != null)
                    keyword = keyword + "." + gen.Generator.ToString();
                else
                {
                    GxDataStore ds = node.Data as GxDataStore;
                    if (ds != null)
                        keyword = keyword + "." + ds.Dbms.ToString();
                }
            }
            if (string.IsNullOrEmpty(keyword))
            {
                if (this.m_HelpKeyword != null)
                {
                    UIServices.Help.RemoveKeyword(this.m_HelpKeyword);
                }
                this.m_HelpKeyword = null;
                return;
            }

            keyword = HelpServiceKeywordHelper.GetKeyword("preferencetree", keyword);
            // The first keyword is added; later ones replace the previous one, so at most one
            // keyword from this window is registered.
            if (this.m_HelpKeyword == null)
            {
                UIServices.Help.AddKeyword(keyword);
            }
            else
            {
                UIServices.Help.ReplaceKeyword(this.m_HelpKeyword, keyword);
            }
            this.m_HelpKeyword = keyword;
        }

        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        [EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
        private void OnAfterSaveOrDeleteKBObject(object sender, KBObjectEventArgs args)
        {
            // Nothing to refresh before the tree has been built.
            if (this.m_ConfigurationsNode == null)
                return;
            // Only generator, data store and deployment unit categories affect this tree, and all
            // events for them are skipped while their KB is importing.
            if (args.Key.Type == ObjClass.DeploymentUnitCategory || args.Key.Type == ObjClass.DataStoreCategory || args.Key.Type == ObjClass.GeneratorCategory)
            {
                if (BLServices.KnowledgeManager.GetIsImporting(args.KB))
                    return;
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.BeginInvoke<object, KBObjectEventArgs>(this.OnAfterSaveOrDeleteKBObject, sender, args);
                    return;
                }
                // Which configuration owns the object is not checked, so every configuration node
                // is flagged and rebuilt.
                foreach (UltraTreeNode child in m_ConfigurationsNode.Nodes)
                {
                    ConfigurationNode confNode = child.Tag as ConfigurationNode;
                    if (confNode == null)
                        continue;
                    confNode.ShouldReload = true;
                    this.ReloadNode(child);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components; the tree nodes are released separately through Clear.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree sits in the table layout panel at column 0, row 2, and
        /// TreeMouseUp is wired here instead of in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnvironmentInformationView));
            this.tree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.AccessibleDescription = null;
            this.tree.AccessibleName = null;
            resources.ApplyResources(this.tree, "tree");
            this.tree.Name = "tree";
            this.tree.ShowRootLines = false;
            this.tree.SettingsKey = "EnvironmentInformationView.tree";
            this.tree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TreeMouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.tree, 0, 2);
            this.tableLayoutPanel1.Font = null;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // EnvironmentInformationView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = null;
            this.Name = "EnvironmentInformationView";
            this.Tag = "f";
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
