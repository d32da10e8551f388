/*
 * Adds the Workflow folder to the model explorer, whose children are the roles, documents,
 * calendars and notifications nodes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Aldanix.UI.Resources;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class WorkflowNode : VirtualNode
    {
        public WorkflowNode() :
            base(Messages.Workflow, Common.Resources.Images.Flow, Common.Resources.Images.Flow, true)
        {
        }

        protected override void ReloadNodes(List<IModelTreeNode> nodes)
        {
            // Children are created anew on each reload, in this order.
            nodes.Add(new WorkflowRolesNode());
            nodes.Add(new WorkflowDocumentsNode());
            nodes.Add(new WorkflowCalendarsNode());
            nodes.Add(new WorkflowNotificationsNode());
        }

        public override bool GetContextMenu(out Guid package, out string key)
        {
            package = UIPackageGuid.Core;
            // The out values must be assigned before returning false, so they get the core package
            // and an empty key.
            key = String.Empty;
            return false;
        }
    }
}
