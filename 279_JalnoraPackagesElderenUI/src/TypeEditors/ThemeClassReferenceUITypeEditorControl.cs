/*
 * Shows a drop-down tree in which the user picks one theme class reference list as a property
 * value. Start saves the descriptor context and editor service, then LoadTree builds nodes from
 * the standard values of the property's type converter: design system classes, theme classes,
 * missing entities and a "(default)" entry. Theme classes with no theme type in common with the
 * edited object go under a separate "hidden" parent node. Every node's Tag carries its
 * ThemeClassReferenceList. A click, Enter or OK copies the single selected node's Tag into
 * m_ThemeClassRef, which Value exposes, and closes the drop-down.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using UserControl = System.Windows.Forms.UserControl;
using System.Windows.Forms.Design;
using System.Linq;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ThemeClassReferenceUITypeEditorControl : UserControl
    {
        /// <summary>
        /// Source of the model, the edited object and the property's converter in LoadTree, so
        /// Start must set it before the tree is built.
        /// </summary>
        ITypeDescriptorContext m_Context;
        IWindowsFormsEditorService m_EditService;
        /// <summary>
        /// Holds the value passed to Start until a node is confirmed, then that node's Tag; it is
        /// null when Start received another type or no single node was selected.
        /// </summary>
        ThemeClassReferenceList m_ThemeClassRef;
        /// <summary>
        /// Set only when the converter yields a default list; ultraTree1_AfterCheck uses it to keep
        /// the default check exclusive.
        /// </summary>
        UltraTreeNode m_DefaultNode;
        /// <summary>
        /// Recreated on each load; it joins the tree only when it has children, and clicks on it do
        /// not close the drop-down.
        /// </summary>
        UltraTreeNode m_HiddenNodes;

        /// <summary>
        /// Guards ultraTree1_AfterCheck against reacting to check changes it makes itself.
        /// </summary>
        private bool m_SuspendEventHandling;

        private System.ComponentModel.IContainer components = null;
        private ImageList imageList1;
        private GxUltraTree ultraTree1;
        private Button btnCancel;
        private Button btnOK;

        public ThemeClassReferenceUITypeEditorControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the DPI-based size replaces whatever the resources
            // applied.
            this.imageList1.ImageSize = ScreenDPI.DefaultImageSize;
            ultraTree1.AfterCheck += new AfterNodeChangedEventHandler(ultraTree1_AfterCheck);
        }

        public ThemeClassReferenceList Value
        {
            get { return m_ThemeClassRef; }
        }

        /// <summary>
        /// Must be called before the control is shown, because LoadTree reads everything it needs
        /// from the saved context.
        /// </summary>
        public void Start(ITypeDescriptorContext context, IWindowsFormsEditorService editService, object value)
        {
            m_Context = context;
            m_EditService = editService;
            m_ThemeClassRef = value as ThemeClassReferenceList;
            LoadTree();
        }

        private void LoadTree()
        {

            // Removes the sample nodes from InitializeComponent and hides OK and Cancel, so a
            // choice is committed only by click or Enter.
            ultraTree1.Nodes.Clear();
            ultraTree1.Select();
            this.SuspendLayout();
            ultraTree1.Override.SelectionType = SelectType.Single;
            ultraTree1.Dock = DockStyle.Fill;
            btnCancel.Visible = false;
            btnOK.Visible = false;
            this.ResumeLayout();

            KBModel model = PropertyContextHelper.GetModel(m_Context);
            IEnumerable<string> themeTypes = Theme.GetThemeTypes(PropertyContextHelper.GetObject(m_Context));
            // Each ThemeClassReferenceList among these values yields at most one node, because
            // every inner loop ends after its first resolved entry.
            ICollection allClasses = m_Context.PropertyDescriptor.Converter.GetStandardValues(m_Context);
            if (model != null && allClasses != null)
            {

                m_HiddenNodes = new UltraTreeNode("hidden", Resources.Strings.HiddenThemeClasses);
                m_HiddenNodes.Override.SelectionType = SelectType.None;


                // OfType skips standard values of any other type.
                foreach (ThemeClassReferenceList svcClassRef in allClasses.OfType<ThemeClassReferenceList>())
                {
                    if (!svcClassRef.IsDefault)
                    {
                        //Load design system classes

                        if (svcClassRef.IsDesignSystemClassesList)
                        {
                            // A reference is looked up by its entity id or, when the entity is
                            // missing, by its stored name; references that resolve to nothing are
                            // passed over.
                            foreach (DesignSystemClassReference designSystemClassRef in svcClassRef)
                            {
                                DesignSystemClass designSystemClass;
                                if (!designSystemClassRef.IsMissingEntity)
                                {
                                    designSystemClass = DesignSystemClass.Get(model.KB, designSystemClassRef.EntityKey.Id);
                                }
                                else
                                {
                                    designSystemClass = DesignSystemClass.Get(model.KB, designSystemClassRef.MissingEntityName);
                                }
                                if (designSystemClass != null)
                                {
                                    int id = designSystemClass.Id;
                                    string key = id.ToString();
                                    // The node key is the class id as a string; if a node with
                                    // that key already exists, the loop ends without adding
                                    // anything.
                                    if (ultraTree1.Nodes.Exists(key)) { break; }

                                    UltraTreeNode treeNode = CreateNode(key, designSystemClass.Name, svcClassRef);
                                    ultraTree1.Nodes.Add(treeNode);

                                    // Preselects the node when the current value holds a reference
                                    // with the same entity key; clearing first keeps a single
                                    // selection, so the last matching node wins.
                                    if (m_ThemeClassRef.Any(r => r.EntityKey == designSystemClass.Key))
                                    {
                                        ultraTree1.SelectedNodes.Clear();
                                        treeNode.Selected = true;
                                    }
                                    break;
                                }
                            }
                        }

                        if (svcClassRef.IsThemeClassesList)
                        {
                            // Only the first reference that is either missing or resolves to a
                            // ThemeClass produces a node; other references are skipped by
                            // continue.
                            foreach (ThemeClassReference classRef in svcClassRef)
                            {
                                if (!classRef.IsMissingEntity)
                                {
                                    ThemeClass cls = KBObject.Get(model, classRef.EntityKey) as ThemeClass;
                                    if (cls == null) continue;
                                    int id = cls.Id;
                                    string key = id.ToString();
                                    UltraTreeNode treeNode = CreateNode(key, cls.Name, svcClassRef);
                                    // Example: a class with types {"Web"} and an object with
                                    // {"Web","Mobile"} intersect, so the node goes at root; a
                                    // class with only {"Mobile"} against {"Web"} goes under the
                                    // hidden group.
                                    if (!System.Linq.Enumerable.Intersect(cls.ThemeTypes, themeTypes).IsEmpty())
                                    {
                                        ultraTree1.Nodes.Add(treeNode);
                                    }
                                    else
                                    {
                                        m_HiddenNodes.Nodes.Add(treeNode);
                                    }
                                    if (m_ThemeClassRef.Any(r => r.EntityKey == cls.Key))
                                    {
                                        ultraTree1.SelectedNodes.Clear();
                                        treeNode.Selected = true;
                                    }
                                    break;
                                }
                                else
                                {
                                    // A missing entity has no id, so its stored name serves as
                                    // both key and caption, and it is always placed at root.
                                    ultraTree1.Nodes.Add(CreateNode(classRef.MissingEntityName, classRef.MissingEntityName, svcClassRef));
                                    break;

                                }
                            }
                        }

                    }
                    else
                    {
                        // The default entry is created checked and keeps its list in Tag, so
                        // selecting it returns that list like any other node.
                        m_DefaultNode = CreateNode("(default)", "(default)");
                        m_DefaultNode.Tag = svcClassRef;
                        if (svcClassRef.IsDefault)
                        {
                            m_DefaultNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                        }
                        ultraTree1.Nodes.Add(m_DefaultNode);
                    }
                }
                // Without a hidden group the tree is flat, so connector lines are turned off.
                if (m_HiddenNodes.Nodes.Count > 0)
                {
                    ultraTree1.Nodes.Add(m_HiddenNodes);
                }
                else
                {
                    ultraTree1.ShowLines = false;
                    ultraTree1.ShowRootLines = false;
                }
            }
        }

        /// <summary>
        /// Breadth-first walk: all roots first, then their children in order. It is lazy, so the
        /// caller sees each node as it is when reached.
        /// </summary>
        IEnumerable<UltraTreeNode> GetAllNodes()
        {
            Queue<UltraTreeNode> queue = new Queue<UltraTreeNode>();
            foreach (UltraTreeNode node in ultraTree1.Nodes)
            {
                queue.Enqueue(node);
            }
            while (queue.Any())
            {
                UltraTreeNode node = queue.Dequeue();
                yield return node;
                foreach (UltraTreeNode child in node.Nodes)
                {
                    queue.Enqueue(child);
                }
            }
        }

        UltraTreeNode CreateNode(string key, string name, ThemeClassReferenceList classRef)
        {
            UltraTreeNode node = CreateNode(key, name);
            node.Tag = classRef;
            return node;
        }

        UltraTreeNode CreateNode(string key, string name)
        {
            return new UltraTreeNode(key, name);
        }

        /// <summary>
        /// Returns null unless exactly one node is selected. A node without a list in its Tag also
        /// gives null.
        /// </summary>
        ThemeClassReferenceList GetSelectedReferences()
        {
            if (ultraTree1.SelectedNodes.Count == 1)
            {
                return (ThemeClassReferenceList)ultraTree1.SelectedNodes[0].Tag;
            }
            return null;
        }

        /// <summary>
        /// Checking the default unchecks every other node, and any other check change, including
        /// unchecking the default, unchecks the default. The flag makes any nested AfterCheck
        /// raised by these changes return at once.
        /// </summary>
        void ultraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            if (m_SuspendEventHandling)
                return;

            m_SuspendEventHandling = true;

            if (m_DefaultNode == e.TreeNode && e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked)
            {
                foreach (UltraTreeNode node in GetAllNodes())
                {
                    if (node != m_DefaultNode)
                        node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
            else if (m_DefaultNode != null)
            {
                m_DefaultNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
            }

            m_SuspendEventHandling = false;
        }

        private void ultraTree1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the selection in the same way as a mouse click.
            if (e.KeyChar == '\r')
            {
                m_ThemeClassRef = GetSelectedReferences();
                if (m_EditService != null) m_EditService.CloseDropDown();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_ThemeClassRef = GetSelectedReferences();
            if (m_EditService != null) m_EditService.CloseDropDown();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // m_ThemeClassRef is left as it was, so Value still returns the list passed to Start.
            if (m_EditService != null) m_EditService.CloseDropDown();
        }

        private void ultraTree1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on empty space returns null here and changes nothing.
            UltraTreeNode uiNode = ultraTree1.GetNodeFromPoint(e.Location);
            if (uiNode != null)
            {
                // Clicking the hidden group leaves the drop-down open, so it can be expanded
                // instead of committing a null selection.
                if (uiNode != m_HiddenNodes)
                {
                    m_ThemeClassRef = GetSelectedReferences();
                    if (m_EditService != null) m_EditService.CloseDropDown();
                }
            }
        }

        /// <summary>
        /// Releases the designer container, which owns imageList1.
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
        /// Applies sizes, text and layout from the resources and wires the KeyPress, MouseClick and
        /// button Click handlers; the sample nodes it adds are cleared by LoadTree.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemeClassReferenceUITypeEditorControl));
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraTree1 = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ultraTree1
            // 
            this.ultraTree1.AccessibleDescription = null;
            this.ultraTree1.AccessibleName = null;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.Parent = this;
            this.ultraTree1.Font = null;
            this.ultraTree1.ImageList = this.imageList1;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.LeftImagesSize = ScreenDPI.DefaultImageSize;
            this.ultraTree1.ExpansionIndicatorSize = ScreenDPI.ExpandableIndicatorSize;
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Standard;
            ultraTreeNode2.Override = override1;
            resources.ApplyResources(ultraTreeNode2, "ultraTreeNode2");
            ultraTreeNode1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2});
            resources.ApplyResources(ultraTreeNode1, "ultraTreeNode1");
            resources.ApplyResources(ultraTreeNode3, "ultraTreeNode3");
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode3});
            this.ultraTree1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTree1_KeyPress);
            this.ultraTree1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTree1_MouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ThemeClassReferenceUITypeEditorControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.MinimumSize = new System.Drawing.Size(180, 200);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.ultraTree1);
            this.Font = null;
            this.Name = "ThemeClassReferenceUITypeEditorControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
