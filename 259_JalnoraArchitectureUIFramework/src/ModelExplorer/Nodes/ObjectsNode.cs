/*
 * Container nodes that list every object of one type in the current model, together with the
 * VirtualNode base they extend. A virtual node has fixed text and icons and no data of its own.
 * The generic list node builds its children through a factory type and sorts them.
 * EnumerateObjects and ShouldAddNode are the hooks that choose which objects are listed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Modules;
using System.Linq;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public class ObjectsNode<TKBObject, TNode, TNodeFactory> : VirtualNode, IObjectList
        where TKBObject : KBObject
        where TNode : ObjectNode
        where TNodeFactory : IObjectNodeFactory<TKBObject, TNode>, new()
    {
        public ObjectsNode(string text, Icon icon)
            : base(text, icon, icon, true)
        {
        }

        public override bool HasChildren
        {
            // Replaces the container flag with the real child count, which builds the child list.
            get { return this.Nodes.Count > 0; }
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            // With no knowledge base or no current model, the list stays empty.
            if (UIServices.KB != null && UIServices.KB.CurrentModel != null)
            {
                // A new factory is created for each reload, which the new() constraint allows.
                TNodeFactory factory = new TNodeFactory();

                foreach (TKBObject kbObject in EnumerateObjects(UIServices.KB.CurrentModel))
                {
                    if (ShouldAddNode(kbObject))
                    {
                        nodes.Add(factory.CreateNode(kbObject));
                    }
                }
            }

            nodes.Sort();
        }

        protected virtual IEnumerable<TKBObject> EnumerateObjects(KBModel model)
        {
            return model.GetObjects<TKBObject>();
        }

        protected virtual bool ShouldAddNode(TKBObject kbObject)
        {
            return true;
        }

        public IEnumerable<KBObject> GetObjects()
        {
            // Returns the objects behind the child nodes that are ObjectNodes and skips other node
            // kinds. Reading Nodes here can trigger a reload.
            return Nodes.Select(node => new { node = node, objNode = node as ObjectNode }).Where(a => a.objNode != null).Select(a => a.objNode.Object);
        }
    }

    public abstract class VirtualNode : AbstractNode
    {
        private bool m_IsContainer;

        public VirtualNode(string text, Icon selIcon, Icon unselIcon, bool isContainer)
        {
            Text = text;
            SelectedIcon = selIcon;
            UnselectedIcon = unselIcon;
            m_IsContainer = isContainer;
        }

        public override bool HasChildren
        {
            // Answered from the flag alone without building children, so a container reports
            // children even when it would list none.
            get { return m_IsContainer; }
        }

        public override object Data
        {
            get { return null; }
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.Core;
            key = "TreeVirtualNode";
            return true;
        }
    }
}
