/*
 * Model explorer node for workflow calendars. Its default action and the Open Selected Object
 * command both open, or bring forward, the calendars tool window through the Aldanix tool windows
 * service. Every other command is passed to the base node.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.ModelExplorer;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Common.Entities;
using UIFrameworkCommandKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys;

namespace Jalnora.Aldanix.UI.ModelExplorerNodes
{
    internal class WorkflowCalendarsNode : VirtualNode
    {
        public WorkflowCalendarsNode()
            : base(Common.Resources.Messages.Calendars, Common.Resources.Images.Calendars, Common.Resources.Images.Calendars, false)
        { }

        public override void DoDefaultAction()
        {
            Common.Services.AldanixUIServices.ToolWindows.ShowCalendarsToolWindow();
        }

        #region implementation

        /// <summary>
        /// The open command is always enabled for this node. Returning true marks the command as
        /// handled here, so the base class is not asked.
        /// </summary>
        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            if (cmdKey == UIFrameworkCommandKeys.Core.OpenSelectedObject)
            {
                state.State = CommandState.EnabledAndVisible;
                return true;
            }

            return base.QueryState(cmdKey, commandData, ref state);
        }

        /// <summary>
        /// Open runs the same path as the default action, so both ways of opening behave alike.
        /// </summary>
        public override bool Exec(CommandKey cmdKey, CommandData commandData)
        {
            if (cmdKey == UIFrameworkCommandKeys.Core.OpenSelectedObject)
            {
                DoDefaultAction();
                return true;
            }

            return base.Exec(cmdKey, commandData);
        }

        #endregion
    }
}
