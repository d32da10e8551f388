/*
 * Root of the model tree for one knowledge base environment. Its text and version icon come from
 * that environment. Its children are the categories marked for the tree, followed by the root
 * objects supplied by the model tree resolver. Category nodes are recreated on each reload, while
 * the object nodes are built once and reused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;


namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public class ModelRootNode : AbstractNode
    {
        private static readonly Icon m_DevelopmentVersion = GdiHelper.ResizeIconDPI(Common.Resources.Icons.Version);
        private static readonly Icon m_FrozenVersion = GdiHelper.ResizeIconDPI(Common.Resources.Icons.FrozenVersion);

        private List<IModelTreeNode> m_Objects = null;
        private readonly KBEnvironment m_Environment;

        public ModelRootNode(KBEnvironment kbEnvironment)
        {
            m_Environment = kbEnvironment;
            // A read-only design model gets the frozen icon, otherwise the development icon. The
            // same icon is used when the node is unselected.
            SelectedIcon = kbEnvironment.DesignModel.IsReadOnly ? m_FrozenVersion : m_DevelopmentVersion;
            UnselectedIcon = SelectedIcon;
        }

        private List<IModelTreeNode> Objects
        {
            get
            {
                // Built on first use and never cleared, so later reloads re-add the same node
                // instances.
                if (m_Objects == null)
                {
                    m_Objects = new List<IModelTreeNode>();

                    IModelTreeResolver resolver = UIServices.ModelTree.Resolver;

                    // When present, the root module node goes first, ahead of the resolver's root
                    // objects.
                    if (resolver.HasRootModule)
                    {
                        m_Objects.Add(ObjectNode.Create(UIServices.KB.CurrentModel.RootModule));
                    }

                    foreach (IModelTreeNode node in resolver.GetRootObjects())
                    {
                        m_Objects.Add(node);
                    }
                }
                return m_Objects;
            }
        }

        public override string Text
        {
            // The trunk environment shows the knowledge base name. Any other environment shows its
            // own name.
            get { return m_Environment.IsTrunk ? UIServices.KB.CurrentKB.Name : m_Environment.Name; }
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            if (UIServices.ProductInfo.Support(Features.Categories))
            {
                foreach (KBCategory category in UIServices.KB.WorkingEnvironment.DesignModel.GetCategories())
                {
                    object showInTreeProperty = category["ShowInModelTree"];
                    // A category without the ShowInModelTree property is skipped. Only a true
                    // value adds it.
                    if (showInTreeProperty != null && (bool)showInTreeProperty)
                    {
                        nodes.Add(new CategoryNode(category));
                    }
                }
            }

            // Categories stay ahead of objects, because this list is not sorted.
            nodes.AddRange(this.Objects);
        }

        public override object Data
        {
            // Taken from the current knowledge base, not from the environment passed to the
            // constructor.
            get { return UIServices.KB.CurrentKB.DesignModel; }
        }

        public override bool IsRoot
        {
            get { return true; }
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.Core;
            key = "TreeContext";
            return true;
        }
    }
}
