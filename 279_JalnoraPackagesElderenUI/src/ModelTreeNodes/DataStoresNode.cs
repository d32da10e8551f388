/*
 * Lists the data stores of a KBModel as children of a container node in the model explorer. The
 * model is held through a weak reference, so each ReloadNodes call reads it again and adds no
 * children once it is gone. Subclasses can drop stores by overriding FilterNode and change the
 * child node type by overriding GetNode; by default every store is kept and wrapped in a
 * DataStoreNode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class DataStoresNode : VirtualNode
    {
        /// <summary>
        /// A weak reference, so this node alone does not keep the model alive.
        /// </summary>
        protected readonly WeakReference<KBModel> m_Model;

        public KBModel Model
        {
            // May be null once the weakly held model is gone; callers must check, as ReloadNodes
            // does.
            get { return m_Model.GetTarget(); }
        }

        public DataStoresNode(KBModel model)
            : base(Packages.Elderen.UI.Resources.Messages.DataStoresNodeName, Packages.Elderen.UI.Resources.Icons.DataStores, Packages.Elderen.UI.Resources.Icons.DataStores, true)
        {
            m_Model = new WeakReference<KBModel>(model);
        }

        protected override void ReloadNodes(List<Architecture.UI.Framework.Controls.IModelTreeNode> nodes)
        {
            KBModel model = this.Model;
            if (model == null)
                return;
            BeldeLia genexusModel = model.GetAs<BeldeLia>();
            // FilterNode returns true to exclude a store, so it is negated in Where. The query is
            // lazy and runs only when AddRange enumerates it.
            nodes.AddRange(genexusModel.DataStores.Where((GxDataStore obj) => { return !FilterNode(obj); }).Select((GxDataStore obj) => { return GetNode(obj); }));
        }

        protected virtual bool FilterNode(GxDataStore obj)
        {
            return false;
        }

        protected virtual IModelTreeNode GetNode(GxDataStore obj)
        {
            return new DataStoreNode(obj);
        }
    }
}
