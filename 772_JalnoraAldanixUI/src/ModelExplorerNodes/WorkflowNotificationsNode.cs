/*
 * Adds a Notification Templates entry to the model explorer that opens the notifications tool
 * window, either as the default action or for the open-selected-object command.
 */
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class WorkflowNotificationsNode : VirtualNode
    {
        public WorkflowNotificationsNode()
            : base(Messages.NotificationTemplates, Common.Resources.Images.Notifications, Common.Resources.Images.Notifications, false)
        {
        }

        public override void DoDefaultAction()
        {
            AldanixUIServices.ToolWindows.ShowNotificationsToolWindow();
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            // The open command is always enabled for this node and reported as handled; any other
            // command is passed to the base node.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                state.State = CommandState.Enabled;
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref state);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // Runs the default action for the open command and reports it handled; other commands
            // fall through to the base.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                DoDefaultAction();
                return true;
            }
            return base.Exec(cmdKey, commandData);
        }
    }
}
