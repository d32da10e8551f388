/*
 * Shows a collection of GX objects as a tree under a root project node, with group nodes for
 * dataviews, transactions, subtype groups and tables, and raises an event whenever the user
 * selects a node. Callers set the collection through GXOjects and then call LoadTree, which clears
 * and rebuilds every node; FilterChanged also rebuilds it, after switching which objects pass.
 * Each rebuild keeps the expanded state of the four group nodes, and tries to keep the selection.
 * The key of the last selected node is stored on each selection and used after a re-analysis.
 * Which groups appear, and which icons they use, depend on DVGSystemClass.Product.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalnora.FrameworkDE.Controls;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.Util;

namespace Jalnora.ReverseEngineering.Controls
{
    /// <summary>
    /// User control that holds a GxUltraTree inside a panel and exposes the chosen object through
    /// ObjectSelected.
    /// </summary>
    public class SyneNorTree : UserControl
    {
        #region Filter enum

        /// <summary>
        /// Decides which objects CanLoadObject accepts; All is the default because it is the enum's
        /// zero value.
        /// </summary>
        private enum Filter
        {
            All,
            Warnings,
            Errors
        }

        #endregion

        #region Object selected EventArgs and delegate

        /// <summary>
        /// Carries the object of the selected node, which is null when the root or a group node is
        /// selected.
        /// </summary>
        public class ObjectSelectionEventArgs : EventArgs
        {
            private GXObject selectedObject;

            public ObjectSelectionEventArgs(GXObject selObj)
            {
                selectedObject = selObj;
            }

            public GXObject SelectedObject
            {
                get { return selectedObject; }
            }
        }

        /// <summary>
        /// Signature used by the ObjectSelected event.
        /// </summary>
        public delegate void ObjectSelectionEventHandler(object sender, ObjectSelectionEventArgs e);

        #endregion


        #region Vars
        private ImageList imageList;
        /// <summary>
        /// Set only by FilterChanged and read only by CanLoadObject.
        /// </summary>
        private Filter currentFilter;
        private Infragistics.Win.UltraWinTree.UltraTreeNode rootNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode objectsNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode transactionsNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode dataviewsNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode subtypeGroupsNode;
        private Infragistics.Win.UltraWinTree.UltraTreeNode tablesNode;
        /// <summary>
        /// Tree control that displays every node; its image list and ascending sort are set up in
        /// InitializeComponent.
        /// </summary>
        private GxUltraTree dvgTree;
        private System.Windows.Forms.Panel bottomPanel;
        private string rootNodeName;
        /// <summary>
        /// Key of the last node the user selected, filled by DoObjectSelected; an empty string
        /// means nothing has been selected yet.
        /// </summary>
        private string selectedNodeKey;
        /// <summary>
        /// Source objects for the tree; while it is null, LoadTree leaves the tree empty.
        /// </summary>
        private GXObjectCollection syneNor;
        /// <summary>
        /// Keys already given to object nodes during the current LoadTree pass, which FixNodeKey
        /// checks to keep node keys unique.
        /// </summary>
        private Jalnora.ReverseEngineering.Config.Util.StringCollection loadedNodesKeys;
        /// <summary>
        /// Backing delegate for the ObjectSelected event.
        /// </summary>
        private ObjectSelectionEventHandler objectSelected;
        #endregion

        #region Constructors
        /// <summary>
        /// The key list and selected key must exist before LoadTree or DoObjectSelected first run.
        /// </summary>
        public SyneNorTree()
        {
            InitializeComponent();
            selectedNodeKey = "";
            loadedNodesKeys = new Jalnora.ReverseEngineering.Config.Util.StringCollection();
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Disposing components also disposes the image list, because the image list was created
        /// inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting the collection does not change the tree; LoadTree must be called afterwards.
        /// </summary>
        public GXObjectCollection GXOjects
        {
            get { return syneNor; }
            set { syneNor = value; }
        }

        /// <summary>
        /// Null until LoadTree has run with a non-null collection.
        /// </summary>
        public string RootNodeName
        {
            get
            {
                return rootNodeName;
            }
        }

        #endregion

        #region Auxiliary Methods
        /// <summary>
        /// Rebuilds the whole tree from syneNor: it adds a root and its group nodes, puts each
        /// object that passes the filter under the group for its kind, and then restores or makes a
        /// selection.
        /// </summary>
        public void LoadTree()
        {
            bool transactionsNodeExpanded = false;
            bool dataviewsNodeExpanded = false;
            bool tablesNodeExpanded = false;
            bool subtypeGroupsNodeExpanded = false;
            // Read the expanded state before the nodes are cleared, because each group node is
            // replaced by a new instance that takes on the old state.
            transactionsNodeExpanded = transactionsNode != null && transactionsNode.Expanded;
            dataviewsNodeExpanded = dataviewsNode != null && dataviewsNode.Expanded;
            tablesNodeExpanded = tablesNode != null && tablesNode.Expanded;
            subtypeGroupsNodeExpanded = subtypeGroupsNode != null && subtypeGroupsNode.Expanded;

            // Clearing the key list lets a new pass reuse keys that an earlier load had taken.
            loadedNodesKeys.Clear();
            dvgTree.Nodes.Clear();

            // With a null collection the tree stays empty, but the group node fields still point
            // at the nodes of the last load.
            if(syneNor != null)
            {
                rootNodeName = ProductData.Project;
                rootNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(rootNodeName, Jalnora.ReverseEngineering.Core.Util.ProductData.ProjectTranslated);
                // The root icon, like the other icons below, comes from the image list by index,
                // with a separate set of indexes for the GXwe product.
                if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                    rootNode.LeftImages.Add(dvgTree.ImageList.Images[0]);
                else
                    rootNode.LeftImages.Add(dvgTree.ImageList.Images[15]);
                dvgTree.Nodes.Add(rootNode);
                rootNode.Expanded = true; 

                objectsNode = new Infragistics.Win.UltraWinTree.UltraTreeNode("Objects", Jalnora.ReverseEngineering.Core.Util.ProductData.ObjectPluralTranslated);
                transactionsNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(ProductData.Transaction + "s", Jalnora.ReverseEngineering.Core.Util.ProductData.TransactionPluralTranslated);
                transactionsNode.Expanded = transactionsNodeExpanded;
                dataviewsNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(ProductData.Dataview + "s", Jalnora.ReverseEngineering.Core.Util.ProductData.DataviewPluralTranslated);
                dataviewsNode.Expanded = dataviewsNodeExpanded;
                objectsNode.LeftImages.Add(dvgTree.ImageList.Images[1]);
                transactionsNode.LeftImages.Add(dvgTree.ImageList.Images[1]);
                dataviewsNode.LeftImages.Add(dvgTree.ImageList.Images[1]);
                // For products other than GXwe, the Objects node that holds dataviews and
                // transactions is attached only for GAMEvolution; GXwe puts both groups directly
                // under the root.
                if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                {
                    if(DVGSystemClass.Product == DVGSystemClass.Products.GAMEvolution)
                    {
                        objectsNode.Nodes.Add(dataviewsNode);
                        objectsNode.Nodes.Add(transactionsNode);
                        objectsNode.Expanded = true;
                        rootNode.Nodes.Add(objectsNode);
                    }
                }
                else
                {
                    rootNode.Nodes.Add(dataviewsNode);
                    rootNode.Nodes.Add(transactionsNode);
                }

                subtypeGroupsNode = new Infragistics.Win.UltraWinTree.UltraTreeNode("Subtype Groups", Jalnora.ReverseEngineering.Core.Util.ProductData.SubTypeGroupPluralTranslated);
                subtypeGroupsNode.Expanded = subtypeGroupsNodeExpanded;
                subtypeGroupsNode.LeftImages.Add(dvgTree.ImageList.Images[2]);
                // Subtype groups are shown for every product except GXflow.
                if(DVGSystemClass.Product != DVGSystemClass.Products.GXflow)
                    rootNode.Nodes.Add(subtypeGroupsNode);

                tablesNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(ProductData.Table + "s", Jalnora.ReverseEngineering.Core.Util.ProductData.TablePuralTranslated);
                tablesNode.Expanded = tablesNodeExpanded;
                tablesNode.LeftImages.Add(dvgTree.ImageList.Images[3]);
                rootNode.Nodes.Add(tablesNode);

                Infragistics.Win.UltraWinTree.UltraTreeNode newNode;
                GXObject currObject;
                bool hasTableWarnings = false; 
                // The collection is enumerated as plain objects, so every item must be a GXObject
                // or the cast throws.
                foreach(object item in syneNor)
                {
                    currObject = (GXObject)item;
                    // Objects rejected by the current filter get no node and take no key.
                    if(CanLoadObject(currObject))
                    {
                        // The key joins ObjPreffix and Name, while the node's text is the name
                        // alone; the Tag holds the object so the selection can return it.
                        newNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(currObject.ObjPreffix + currObject.Name, currObject.Name);
                        newNode.Tag = currObject;

                        if(currObject.IsTransaction())
                        {
                            if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                                newNode.LeftImages.Add(dvgTree.ImageList.Images[4]);
                            else
                                newNode.LeftImages.Add(dvgTree.ImageList.Images[11]);

                            // FixNodeKey is called just before each insert so that two objects
                            // with the same prefix and name still get distinct keys.
                            newNode.Key = FixNodeKey(newNode.Key);
                            transactionsNode.Nodes.Add(newNode);
                        }

                        if(currObject.IsDataView())
                        {
                            if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                            {
                                if(currObject.HasWarnings)
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[8]);
                                else
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[5]);

                                // Under GXflow, only dataviews that have a max-level warning are
                                // given a parent node, and they go under the tables node with the
                                // warning icon in place of the first one.
                                if(DVGSystemClass.Product == DVGSystemClass.Products.GXflow)
                                {
                                    if(currObject.HasMaxLevelWarning())
                                    {
                                        newNode.LeftImages.RemoveAt(0);
                                        newNode.LeftImages.Add(dvgTree.ImageList.Images[9]);
                                        newNode.Key = FixNodeKey(newNode.Key);
                                        tablesNode.Nodes.Add(newNode);
                                    }
                                }
                                else
                                {
                                    newNode.Key = FixNodeKey(newNode.Key);
                                    dataviewsNode.Nodes.Add(newNode);
                                }
                            }
                            else
                            {
                                // For GXwe, a dataview is listed when it has no associated table
                                // name, ignoring whitespace, or when it has a max-level warning.
                                if(((GXDataView)currObject).AssociatedTableName.Trim().Equals(""))
                                {
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[14]);
                                    newNode.Key = FixNodeKey(newNode.Key);
                                    dataviewsNode.Nodes.Add(newNode);
                                }
                                if(currObject.HasMaxLevelWarning())
                                {
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[14]);
                                    newNode.Key = FixNodeKey(newNode.Key);
                                    dataviewsNode.Nodes.Add(newNode);
                                }
                            }
                        }

                        if(currObject.IsSubTypeGroup())
                        {
                            if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                                newNode.LeftImages.Add(dvgTree.ImageList.Images[6]);
                            else
                                newNode.LeftImages.Add(dvgTree.ImageList.Images[12]);

                            newNode.Key = FixNodeKey(newNode.Key);
                            subtypeGroupsNode.Nodes.Add(newNode);
                        }

                        // A table with warnings also sets hasTableWarnings, which later expands
                        // the tables node; this flag is only set outside GXwe.
                        if(currObject.IsTable())
                        {
                            if(DVGSystemClass.Product != DVGSystemClass.Products.GXwe)
                            {
                                if(currObject.HasWarnings)
                                {
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[9]);
                                    hasTableWarnings = true;
                                }
                                else
                                    newNode.LeftImages.Add(dvgTree.ImageList.Images[7]);
                            }
                            else
                                newNode.LeftImages.Add(dvgTree.ImageList.Images[13]);

                            newNode.Key = FixNodeKey(newNode.Key);
                            tablesNode.Nodes.Add(newNode);
                        }
                        // The key is recorded for every accepted object, whichever group its node
                        // went into.
                        loadedNodesKeys.Add(newNode.Key);
                    }
                }

                // During a re-analysis the previous selection is looked up by key; when nothing
                // was selected before, no node is selected.
                if(DVGSystemClass.Instance.ReAnalyzing)
                {
                    // If the old key no longer exists, for example because the filter now hides
                    // that object, selection moves to the first node that has warnings.
                    if(!selectedNodeKey.Equals(""))
                    {
                        newNode = dvgTree.GetNodeByKey(selectedNodeKey);
                        if(newNode != null)
                        {
                            SelectNode(newNode);
                        }
                        else
                        {
                            SelectNextNodeWithWarnings();
                        }
                    }
                }
                else
                {
                    // On a normal load the first dataview is selected, or the first transaction
                    // when there are no dataviews; under GXflow the first table is selected.
                    if(DVGSystemClass.Product != DVGSystemClass.Products.GXflow)
                    {
                        if(dataviewsNode != null && dataviewsNode.Nodes.Count > 0)
                        {
                            dataviewsNode.Expanded = true;
                            SelectNode(dataviewsNode.Nodes[0]);

                            // The tables node is expanded only when some table has warnings.
                            if(tablesNode != null && tablesNode.Nodes.Count > 0)
                            {
                                if(hasTableWarnings)
                                    tablesNode.Expanded = true;
                            }
                        }
                        else
                        {
                            if(transactionsNode != null && transactionsNode.Nodes.Count > 0)
                            {
                                transactionsNode.Expanded = true;
                                SelectNode(transactionsNode.Nodes[0]);
                            }
                        }
                    }
                    else
                    {
                        if(tablesNode != null && tablesNode.Nodes.Count > 0)
                        {
                            tablesNode.Expanded = true;
                            SelectNode(tablesNode.Nodes[0]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends an increasing counter to the key until it is unused, and the suffixes pile up:
        /// if "A" and "A1" are taken, "A" becomes "A1" and then "A12".
        /// </summary>
        private string FixNodeKey(string key)
        {
            int i = 0;
            while(loadedNodesKeys.Contains(key))
            {
                i++;
                key += i.ToString();
            }
            return key;
        }
        /// <summary>
        /// Warnings mode keeps objects whose HasWarnings is true, and Errors mode keeps objects
        /// whose HasMaxLevelWarning() returns true.
        /// </summary>
        private bool CanLoadObject(GXObject currObject)
        {
            if(currentFilter == Filter.All)
                return true;
            else if(currentFilter == Filter.Warnings && currObject.HasWarnings == true)
                return true;
            else if(currentFilter == Filter.Errors && currObject.HasMaxLevelWarning())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Focuses the tree first, then marks the node as selected and makes it the active node.
        /// </summary>
        private void SelectNode(Infragistics.Win.UltraWinTree.UltraTreeNode node)
        {
            dvgTree.Focus();
            node.Selected = true;
            dvgTree.ActiveNode = node;
        }
        /// <summary>
        /// Searches dataviews first and then tables for the first node whose object has warnings;
        /// if none is found, it falls back on the kind of the previously selected key.
        /// </summary>
        private void SelectNextNodeWithWarnings()
        {
            foreach(Infragistics.Win.UltraWinTree.UltraTreeNode node in dataviewsNode.Nodes)
            {
                if(((GXObject)node.Tag).HasWarnings)
                {
                    SelectNode(node);
                    return;
                }
            }
            foreach(Infragistics.Win.UltraWinTree.UltraTreeNode node in tablesNode.Nodes)
            {
                if(((GXObject)node.Tag).HasWarnings)
                {
                    SelectNode(node);
                    return;
                }
            }

            // The checks compare against the start of the old key, which is the object's
            // ObjPreffix, and choose the first node of the matching group; anything else selects
            // the root.
            if(!selectedNodeKey.Equals(""))
            {
                if(selectedNodeKey.StartsWith("TBL") && tablesNode.Nodes.Count > 0)
                    SelectNode(tablesNode.Nodes[0]);
                else if(selectedNodeKey.StartsWith("DV") && dataviewsNode.Nodes.Count > 0)
                    SelectNode(dataviewsNode.Nodes[0]);
                else if(selectedNodeKey.StartsWith("TRN") && transactionsNode.Nodes.Count > 0)
                    SelectNode(transactionsNode.Nodes[0]);
                else
                    SelectNode(rootNode);
            }
            else
                SelectNode(rootNode);
        }

        #endregion

        #region Events

        /// <summary>
        /// Explicit accessors that add and remove handlers on the private objectSelected delegate.
        /// </summary>
        public event ObjectSelectionEventHandler ObjectSelected
        {
            add
            {
                objectSelected += value;
            }
            remove
            {
                objectSelected -= value;
            }
        }
        /// <summary>
        /// Returns the tagged object of the first selected node, or null when there is no selection
        /// or the tag is not a recognised object.
        /// </summary>
        private GXObject GetSelectedObject()
        {
            if(dvgTree.SelectedNodes.Count > 0)
            {
                object selObj = dvgTree.SelectedNodes[0].Tag;
                if(IsGXObject(selObj))
                    return (GXObject)selObj;
            }
            return null;
        }

        /// <summary>
        /// Uses exact runtime type equality, so only these four types pass, and a subclass of any
        /// of them does not.
        /// </summary>
        private bool IsGXObject(object selObj)
        {
            return (selObj != null && 
                    (selObj.GetType().Equals(typeof(GXTransaction)) || 
                     selObj.GetType().Equals(typeof(GXDataView)) || 
                     selObj.GetType().Equals(typeof(GXTable)) ||
                     selObj.GetType().Equals(typeof(GXSubTypeGroup))));
        }
        /// <summary>
        /// Runs on every selection: it saves the key for later re-selection and then notifies
        /// subscribers.
        /// </summary>
        private void DoObjectSelected()
        {
            if(dvgTree.SelectedNodes.Count > 0)
            {
                // The key is saved before the event is raised, so handlers that reload the tree
                // can already restore this selection.
                selectedNodeKey = dvgTree.SelectedNodes[0].Key;
            }

            if(objectSelected != null)
                objectSelected(this, new ObjectSelectionEventArgs(GetSelectedObject()));
        }
        private void dvgTree_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            DoObjectSelected();
        }

        /// <summary>
        /// Only the exact strings "All", "Only warnings" and "Only errors" change the filter; any
        /// other string keeps the current filter, but the tree is still rebuilt.
        /// </summary>
        public void FilterChanged(string newFilter)
        {
            if(newFilter.Equals("All"))
                currentFilter = Filter.All;
            if(newFilter.Equals("Only warnings"))
                currentFilter = Filter.Warnings;
            if(newFilter.Equals("Only errors"))
                currentFilter = Filter.Errors;
            LoadTree();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Owns the image list, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Loads the 16 icons from resources, gives them to the tree, sets ascending node sorting,
        /// and wires AfterSelect to DoObjectSelected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SyneNorTree));
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.imageList = new ImageList(this.components);
            this.dvgTree = new GxUltraTree();
            this.bottomPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTree)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "");
            // 
            // dvgTree
            // 
            resources.ApplyResources(this.dvgTree, "dvgTree");
            this.dvgTree.ImageList = this.imageList;
            this.dvgTree.Name = "dvgTree";
            _override1.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.dvgTree.Override = _override1;
            this.dvgTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.dvgTree_AfterSelect);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.dvgTree);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // SyneNorTree
            // 
            this.Controls.Add(this.bottomPanel);
            this.Name = "SyneNorTree";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.dvgTree)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
