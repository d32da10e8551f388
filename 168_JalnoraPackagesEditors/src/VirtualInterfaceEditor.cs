/*
 * Shows a module's interface as a tree. When the viewed object is a Module, each member is placed
 * under a Services, Data or User Interface header according to its type descriptor's
 * ModuleInterfaceType and its ObjectVisibility property. Behind a hidden feature flag, some
 * members go under an Unknown header instead. Module dependencies go under References. A toolbar
 * text box filters these entries a second after typing starts, through a BackgroundWorker that
 * hands the work back to the UI thread. Selection publishes the tagged objects, and saves reported
 * by the knowledge base add or remove nodes without a full rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Framework.Commands;
using Infragistics.Win.UltraWinTree;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.FrameworkDE.Controls;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.Windows.Resources;
using Jalnora.FrameworkDE.Controls.Dialogs;
using Jalnora.Architecture.UI.Framework.GxClasses.Dialogs;
using Jalnora.Architecture.Common.Navigation;
using Jalnora.Architecture.UI.Framework.IntellisenseLanguage;
using Jalnora.Architecture.UI.Framework.Utility;
using Jalnora.Common.Framework;
using Jalnora.Architecture.UI.Framework.SourceExplorer;
using Jalnora.Architecture.UI.Framework.Updater;
using Jalnora.Architecture.Common.Helpers.Preferences;

namespace Jalnora.Packages.Editors
{
    public partial class VirtualInterfaceEditor : BaseEditor
    {
        GxUltraTree m_Tree;

        #region Filter properties

        /// <summary>
        /// m_Filter is replaced in InitializeFilter by the toolbar box's TextBox, so the instance
        /// created here is never shown.
        /// </summary>
        ToolStrip m_Toolbar = new ToolStrip();
        TextBox m_Filter = new TextBox();
        BackgroundWorker m_FilterWorker = new BackgroundWorker();

        #endregion

        #region Tree nodes
        /// <summary>
        /// Child collections of the fixed header nodes; m_UnknownNodes stays null until the first
        /// unknown-type object needs it and is removed again on each rebuild.
        /// </summary>
        TreeNodesCollection m_ServicesNodes;
        TreeNodesCollection m_DataNodes;
        TreeNodesCollection m_UINodes;
        TreeNodesCollection m_UnknownNodes;
        TreeNodesCollection m_ReferenceNodes;

        /// <summary>
        /// Maps each Icon instance to its ImageList index so an icon is converted to a bitmap only
        /// once.
        /// </summary>
        private readonly IDictionary<Icon, int> m_Icons = new Dictionary<Icon, int>();
        /// <summary>
        /// One node per object Guid, covering related child nodes too; it blocks duplicates and
        /// lets save events find an object's node.
        /// </summary>
        private readonly IDictionary<Guid, UltraTreeNode> m_NodesMap = new Dictionary<Guid, UltraTreeNode>();
        /// <summary>
        /// One node per dependency module Guid under References.
        /// </summary>
        private readonly IDictionary<Guid, UltraTreeNode> m_ModuleMap = new Dictionary<Guid, UltraTreeNode>();
        #endregion

        #region Constructor
        /// <summary>
        /// The tree is added before the toolbar; WinForms docks from the back of the z-order, so
        /// the top-docked toolbar takes its strip and the filled tree takes the rest.
        /// </summary>
        public VirtualInterfaceEditor()
        {
            InitializeComponent();
            InitializeTree();
            InitializeFilter();

            // Registers this editor for knowledge base events such as AfterSaveKBObject, paired
            // with Revoke in Release; with no knowledge base open nothing is registered.
            UIServices.KB.CurrentKB?.Events.Participate(this);
        }
        #endregion

        #region Override
        /// <summary>
        /// Until this runs, save events keep reaching the editor.
        /// </summary>
        public override void Release()
        {
            UIServices.KB.CurrentKB?.Events.Revoke(this);
        }

        #endregion

        #region Initialize
        private void InitializeTree()
        {
            m_Tree = new GxUltraTree();
            m_Tree.Dock = DockStyle.Fill;
            m_Tree.FullRowSelect = true;
            m_Tree.Name = "InterfaceTree";
            m_Tree.ShowRootLines = false;
            m_Tree.ImageList = new System.Windows.Forms.ImageList();
            this.Controls.Add(m_Tree);

            // Each header's children sort ascending; the returned collection is the header's
            // Nodes, and callers reach the header itself through ParentNode.
            m_ServicesNodes = AddNodeSort(m_Tree.Nodes, Jalnora.Elderen.Common.Resources.Messages.InterfaceTreeServices, Jalnora.Elderen.UI.Resources.Images.InterfaceServices);
            m_DataNodes = AddNodeSort(m_Tree.Nodes, Jalnora.Elderen.Common.Resources.Messages.InterfaceTreeData, Jalnora.Elderen.UI.Resources.Images.InterfaceData);
            m_UINodes = AddNodeSort(m_Tree.Nodes, Jalnora.Elderen.Common.Resources.Messages.InterfaceTreeUserInterface, Jalnora.Elderen.UI.Resources.Images.InterfaceUI);
            m_ReferenceNodes = AddNodeSort(m_Tree.Nodes, Jalnora.Elderen.Common.Resources.Messages.InterfaceTreeReference, Jalnora.Architecture.Common.Resources.Icons.FolderReferences);

            m_Tree.AfterSelect += new AfterNodeSelectEventHandler(Tree_AfterSelect);
            m_Tree.MouseClick += new MouseEventHandler(Tree_MouseClick);
        }

        /// <summary>
        /// The node under the pointer is selected before the menu opens, so the selection raised
        /// through AfterSelect matches the menu's object; header nodes carry no KBObject and show
        /// no menu.
        /// </summary>
        private void Tree_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UltraTreeNode node = m_Tree.GetNodeFromPoint(e.Location);
                if (node != null)
                {
                    node.Selected = true;

                    KBObject obj = node.Tag as KBObject;
                    if (obj != null)
                        UIServices.Menu.ShowContextMenu(UIPackageGuid.Core, "WWObjectsContext", System.Windows.Forms.Cursor.Position, obj);
                }
            }
        }

        private void InitializeFilter()
        {
            m_Toolbar.Renderer = Jalnora.Common.Controls.Style.CustomToolStripRenderer.CreateInstance();
            m_Toolbar.Dock = DockStyle.Top;
            ToolStripLabel lbFilter = new ToolStripLabel();
            lbFilter.Text = Jalnora.Elderen.Common.Resources.Messages.Filter;
            ToolStripTextBox tbFilter = new ToolStripTextBox();
            tbFilter.Size = new Size(200, 25);
            m_Toolbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;

            // From here on, text changes come from the box hosted in the toolbar.
            m_Filter = tbFilter.TextBox;
            m_Filter.TextChanged += new EventHandler(tbFilter_TextChanged);

            m_Toolbar.Items.Add(lbFilter);
            m_Toolbar.Items.Add(tbFilter);
            this.Controls.Add(m_Toolbar);

            // Init worker
            m_FilterWorker.DoWork += new DoWorkEventHandler(FilterWorker_DoWork);
            // Required for CancelAsync in tbFilter_TextChanged; without it BackgroundWorker throws
            // InvalidOperationException there.
            m_FilterWorker.WorkerSupportsCancellation = true;
            m_FilterWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(FilterWorker_RunWorkerCompleted);
            
        }
        #endregion


        #region EventHandler

        /// <summary>
        /// Starts a filter run only when the worker is idle. If a run is in progress, only a
        /// cancellation is requested, and while that request is pending further changes start
        /// nothing.
        /// </summary>
        void tbFilter_TextChanged(object sender, EventArgs e)
        {
            if (m_FilterWorker.CancellationPending)
                return;

            if (m_FilterWorker.IsBusy)
            {
                m_FilterWorker.CancelAsync();
                return;
            }

            m_FilterWorker.RunWorkerAsync(m_Filter.Text);
        }

        /// <summary>
        /// A failed run is logged and not retried.
        /// </summary>
        void FilterWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionManager.LogException(e.Error.InnerException);
                return;
            }
            if (e.Cancelled)
                m_FilterWorker.RunWorkerAsync(m_Filter.Text);
        }

        /// <summary>
        /// Runs on the UI thread. Only the direct children of each header are tested;
        /// related-object nodes nested below them follow their parent's visibility. Example: text
        /// "cu" keeps "Customer" and hides "Invoice", and an empty box shows everything because
        /// StartsWith("") is true. m_Filter.Text is read here, so the text used is the one present
        /// when this runs, not when the worker started.
        /// </summary>
        public void FilterClasses()
        {

            var search = m_Filter.Text.ToLower();
            FilterNodes(m_ServicesNodes, search);
            FilterNodes(m_DataNodes, search);
            FilterNodes(m_UINodes, search);
            FilterNodes(m_UnknownNodes, search);
            FilterNodes(m_ReferenceNodes, search);

        }
        private static void FilterNodes(TreeNodesCollection nodes, string text)
        {
            // Skips a null collection, which m_UnknownNodes is while no Unknown header exists.
            if (nodes != null)
            {
                foreach (UltraTreeNode node in nodes)
                {
                    node.Visible = node.Text.StartsWith(text, StringComparison.OrdinalIgnoreCase);
                }
            }
        }


        /// <summary>
        /// Runs on a pool thread. The one-second sleep lets typing settle, and Invoke blocks until
        /// FilterClasses has run on the thread that owns the tree, since nodes may only be touched
        /// there.
        /// </summary>
        void FilterWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
            this.Invoke(new System.Action(FilterClasses));
        }

        /// <summary>
        /// Collects the KBObject tags of every selected node, skipping headers; an empty result is
        /// passed as null rather than an empty list.
        /// </summary>
        void Tree_AfterSelect(object sender, SelectEventArgs e)
        {
            List<KBObject> objects = null;

            objects = new List<KBObject>();
            foreach (UltraTreeNode node in m_Tree.SelectedNodes)
            {
                KBObject obj = node.Tag as KBObject;
                if (obj != null)
                    objects.Add(obj);
            }
            if (objects.Count == 0)
                objects = null;
            SetSelection(objects, objects);
        }

        /// <summary>
        /// Rebuilds the tree from scratch. Maps and group contents are cleared, while the four
        /// fixed headers stay. The Unknown header is removed entirely and recreated only if an
        /// unknown-type member appears again.
        /// </summary>
        public override void OnViewedChanged()
        {
            m_NodesMap.Clear();
            m_ModuleMap.Clear();
            m_ServicesNodes.Clear();
            m_DataNodes.Clear();
            m_UINodes.Clear();
            m_ReferenceNodes.Clear();
            if (m_UnknownNodes != null)
            {
                m_UnknownNodes.ParentNode.Remove();
                m_UnknownNodes = null;
            }

            if (Object is Module module)
            {
                // Each member is routed by AddObjNode(IKBObject), which applies the visibility
                // rules.
                foreach (IKBObject obj in module.Members)

                    AddObjNode(obj);

                //Dependencias modules
                bool childModulesNodeVisible = false;
                // References is shown when at least one dependency is enumerated.
                foreach (PackagedModuleDependency moduleDep in module.GetDependenciesModules())
                {
                    childModulesNodeVisible = true;
                    AddObjModule(m_ReferenceNodes, moduleDep);
                }

                // Headers with no children are hidden.
                m_ServicesNodes.ParentNode.Visible = m_ServicesNodes.Count > 0;
                m_DataNodes.ParentNode.Visible = m_DataNodes.Count > 0;
                m_UINodes.ParentNode.Visible = m_UINodes.Count > 0;
                m_ReferenceNodes.ParentNode.Visible = childModulesNodeVisible;
            }
            m_Tree.ExpandAll();
        }
        /// <summary>
        /// An object counts as managed when its ObjectVisibility is Default or Public. With
        /// interface type None, it goes under Unknown only if it has the ObjectVisibility property,
        /// is not an IKBObjectParent, is managed and the feature flag is on. Other types go to
        /// their header only when managed, and a type with no case below adds nothing.
        /// </summary>
        private void AddObjNode(IKBObject obj)
        {
            ModuleInterfaceType visibilityType = obj.TypeDescriptor.ModuleInterfaceType;
            ObjectVisibility objVisibility = obj.GetPropertyValue<ObjectVisibility>("ObjectVisibility");
            bool objManaged = objVisibility == ObjectVisibility.Default || objVisibility == ObjectVisibility.Public;

            if (visibilityType == ModuleInterfaceType.None)
            {
                if (ObjectModuleHelper.HasObjectVisibilityProperty(obj) && !(obj is IKBObjectParent))
                {
                    if (objManaged && HiddenFeatureFlag.ShowUnknownTypesInModuleInterface)
                    {
                        if (m_UnknownNodes == null)
                            m_UnknownNodes = AddNodeSort(m_Tree.Nodes, Jalnora.Elderen.Common.Resources.Messages.InterfaceTreeUnknown, Jalnora.Elderen.Common.Resources.Images.StatusWarning);

                        AddObjNode(m_UnknownNodes, obj);
                    }
                }
            }
            else
            {
                if (objManaged)
                {
                    switch (visibilityType)
                    {
                        case ModuleInterfaceType.Services: AddObjNode(m_ServicesNodes, obj); break;
                        case ModuleInterfaceType.Data: AddObjNode(m_DataNodes, obj); break;
                        case ModuleInterfaceType.UserInterface: AddObjNode(m_UINodes, obj); break;
                    }
                }
            }
        }
        /// <summary>
        /// May be raised off the UI thread, so it re-invokes itself there before touching the tree.
        /// A shown object is removed when it moved to another module or its visibility is no longer
        /// Default or Public. A new object is added when it belongs to this module, subject to the
        /// same rules as a rebuild. Example: a Public member saved as non-public loses its node.
        /// </summary>
        [EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
        void OnRelatedObjectSaved(object sender, KBObjectEventArgs args)
        {
            if (Object is Module module && args.KBObject.Module != null)
            {
                if (UIServices.Environment.InvokeRequired)
                {
                    UIServices.Environment.Invoke(new Action(() => { OnRelatedObjectSaved(sender, args); }));
                    return;
                }
                bool inCurrentModule = args.KBObject.Module.Id == module.Id;
                if (m_NodesMap.TryGetValue(args.Guid, out UltraTreeNode existing))
                {
                    ObjectVisibility vis = args.KBObject.GetPropertyValue<ObjectVisibility>("ObjectVisibility");
                    if (!inCurrentModule || !(vis == ObjectVisibility.Default || vis == ObjectVisibility.Public))
                    {
                        existing.Remove();
                        m_NodesMap.Remove(args.Guid);
                    }
                }
                else
                {
                    if (inCurrentModule)
                        AddObjNode(args.KBObject);
                }
            }
        }


        /// <summary>
        /// Skips any object already in m_NodesMap, so an object appears at most once in the tree.
        /// The node key is the object Guid string and the Tag is the object. Related objects are
        /// added one level deep only, because the recursive call passes related = false.
        /// </summary>
        private void AddObjNode(TreeNodesCollection nodes, IKBObject obj, bool related = true)
        {
            if (m_NodesMap.ContainsKey(obj.Guid))
                return;

            UltraTreeNode node = nodes.Add(obj.Guid.ToString(), obj.Name);
            node.Override.NodeAppearance.Image = GetIconFrom(obj.TypeDescriptor.Icon);
            node.Tag = obj;
            if (!m_NodesMap.ContainsKey(obj.Guid))
                m_NodesMap.Add(obj.Guid, node);
            IRelatedKBObjects relatedObj = obj as IRelatedKBObjects;
            if (relatedObj != null && related)
            {
                foreach (KBObject kbo in relatedObj.RelatedObjects)
                {
                    AddObjNode(node.Nodes, kbo, false);
                }
            }
        }

        /// <summary>
        /// The dependency's name labels the node, while the Tag is the Module looked up by the same
        /// Guid in the viewed object's model.
        /// </summary>
        private void AddObjModule(TreeNodesCollection nodes, PackagedModuleDependency moduleDep)
        {
            if (m_ModuleMap.ContainsKey(moduleDep.Guid))
                return;

            UltraTreeNode node = nodes.Add(moduleDep.Guid.ToString(), moduleDep.Name);
            node.Override.NodeAppearance.Image = GetIconFrom(KBObjectDescriptor.Get<Module>().Icon);
            Module module = Module.Get(Object.Model, moduleDep.Guid);
            node.Tag = module;
            m_ModuleMap.Add(moduleDep.Guid, node);
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Keys each header with a fresh Guid string so it cannot clash with object nodes keyed by
        /// object Guid.
        /// </summary>
        private UltraTreeNode AddNode(TreeNodesCollection nodes, string text, Icon icon)
        {
            UltraTreeNode node = nodes.Add(Guid.NewGuid().ToString(), text);
            node.Override.NodeAppearance.Image = GetIconFrom(icon);

            return node;
        }

        private TreeNodesCollection AddNodeSort(TreeNodesCollection nodes, string text, Icon icon)
        {
            UltraTreeNode node = AddNode(nodes, text, icon);
            node.Nodes.Override.Sort = SortType.Ascending;

            return node.Nodes;
        }

        private Image GetIconFrom(Icon icon)
        {
            return m_Tree.ImageList.Images[GetIconIndex(icon)];
        }

        /// <summary>
        /// Dictionary lookup uses Icon reference equality, so only the same Icon instance reuses an
        /// index. Example: the first new icon is added at index 0 and the next new one at index 1,
        /// each converted at ScreenDPI.DefaultImageSize.
        /// </summary>
        private int GetIconIndex(Icon icon)
        {
            if (!m_Icons.ContainsKey(icon))
            {
                m_Tree.ImageList.Images.Add(GdiHelper.ToBitmap(icon, ScreenDPI.DefaultImageSize));
                m_Icons[icon] = m_Tree.ImageList.Images.Count - 1;
            }

            return m_Icons[icon];
        }
        #endregion

        #region props

        /// <summary>
        /// Describes a module dependency for property display. The description and read-only flag
        /// come from the referenced module. GetPropertiesExtenders yields the module plus a type
        /// descriptor for the dependency itself, so both sets of properties can be combined.
        /// </summary>
        private class ModuleDependencyInfo : IExtendsPropertiesMultiple
        {
            private Module m_Module;
            private PackagedModuleDependency m_ModuleDep;

            string IDescriptive.Type { get { return "PackagedModuleDependency"; } }
            string IDescriptive.Description { get { return m_Module.Name; } }
            bool IDescriptive.IsReadOnly { get { return m_Module.IsReadOnly; } }

            public ModuleDependencyInfo(KBModel model, PackagedModuleDependency moduleDep)
            {
                m_Module = Module.Get(model, moduleDep.Guid);
                m_ModuleDep = moduleDep;
            }
            public IEnumerable<System.ComponentModel.ICustomTypeDescriptor> GetPropertiesExtenders()
            {
                yield return m_Module;
                yield return TypeDescriptor.GetProvider(typeof(PackagedModuleDependency)).GetTypeDescriptor(m_ModuleDep);
            }
            public System.ComponentModel.ICustomTypeDescriptor GetPropertiesExtender()
            {
                return m_Module;
            }
            public PropertiesObject GetPropertiesObject()
            {
                return m_Module;
            }
        }
        #endregion
    }
}
