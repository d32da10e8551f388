/*
 * Adds a Roles entry to the model explorer that opens the roles tool window, both as its default
 * action and when the open-selected-object command runs.
 */
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class WorkflowRolesNode : VirtualNode
    {
        public WorkflowRolesNode()
            : base(Messages.Roles, Common.Resources.Images.Roles, Common.Resources.Images.Roles, false)
        {
        }

        public override void DoDefaultAction()
        {
            AldanixUIServices.ToolWindows.ShowRolesToolWindow();
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            // Enables the open command for this node and reports it handled; everything else is
            // left to the base node.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                state.State = CommandState.Enabled;
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref state);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // The open command runs the default action and returns true; other commands go to the
            // base node.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                DoDefaultAction();
                return true;
            }
            return base.Exec(cmdKey, commandData);
        }
    }
}
