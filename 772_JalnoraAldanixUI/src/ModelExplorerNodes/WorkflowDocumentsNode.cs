/*
 * Adds a Documents entry to the model explorer that opens the workflow documents tool window, both
 * as its default action and for the open-selected-object command.
 */
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class WorkflowDocumentsNode : VirtualNode
    {
        public WorkflowDocumentsNode()
            : base(Messages.Documents, Common.Resources.Images.Documents, Common.Resources.Images.Documents, false)
        {
        }

        public override void DoDefaultAction()
        {
            AldanixUIServices.ToolWindows.ShowDocumentsToolWindow();
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            // Reports this command as enabled and handled; every other command goes to the base
            // node.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                state.State = CommandState.Enabled;
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref state);
        }

        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            // Opening the node runs the same action as its default action; returning true marks
            // the command as handled.
            if (cmdKey == CommandKeys.Core.OpenSelectedObject)
            {
                DoDefaultAction();
                return true;
            }
            return base.Exec(cmdKey, commandData);
        }
    }
}
