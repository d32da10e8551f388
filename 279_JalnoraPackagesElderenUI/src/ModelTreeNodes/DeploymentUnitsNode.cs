/*
 * Lists the deployment units of a KBModel as children of a container node in the model explorer.
 * The model is held weakly and read again on each reload; if it is gone, no children are added.
 * FilterNode and GetNode are the extension points: by default nothing is filtered and each unit
 * becomes a DeploymentUnitNode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class DeploymentUnitsNode : VirtualNode
    {
        /// <summary>
        /// Held weakly so this node does not keep the model alive by itself.
        /// </summary>
        protected readonly WeakReference<KBModel> m_Model;

        public DeploymentUnitsNode(KBModel model)
            : base(Packages.Elderen.UI.Resources.Messages.DeploymentUnitsNodeName, Architecture.Common.Resources.Icons.DeploymentUnits, Architecture.Common.Resources.Icons.DeploymentUnits, true)
        {
            m_Model = new WeakReference<KBModel>(model);
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            // Reads the weak reference directly; a null target means the model is gone and the
            // node stays empty.
            KBModel model = this.m_Model.GetTarget();
            if (model == null)
                return;
            BeldeLia genexusModel = model.GetAs<BeldeLia>();
            // A unit is kept when FilterNode returns false and then mapped through GetNode. The
            // query is lazy and runs when AddRange enumerates it.
            nodes.AddRange(genexusModel.DeploymentUnits.Where((GxDeploymentUnit obj) => { return !FilterNode(obj); }).Select((GxDeploymentUnit obj) => { return GetNode(obj); }));
        }

        protected virtual bool FilterNode(GxDeploymentUnit obj)
        {
            return false;
        }

        protected virtual IModelTreeNode GetNode(GxDeploymentUnit obj)
        {
            return new DeploymentUnitNode(obj);
        }
    }
}
