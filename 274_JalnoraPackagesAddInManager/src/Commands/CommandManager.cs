/*
 * Registers the Add-in Manager command key with a handler that focuses the manager's tool window
 * and a status query that keeps the command hidden.
 */
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.AddInManager.Commands
{
    public class CommandManager : CommandDelegator
    {
        public CommandManager()
        {
            AddCommand(CommandKeys.ExtensionManagerKey, new ExecHandler(ExtensionManagerKeyExecHandler), new QueryHandler(ExtensionManagerKeyQueryHandler));
        }
        public bool ExtensionManagerKeyExecHandler(CommandData commandData)
        {
            bool res = false;

            IToolWindowsService toolWindows = UIServices.ToolWindows;
            // Returns false without doing anything when the tool window service is unavailable.
            if (toolWindows != null)
            {
                res = true;
                toolWindows.FocusToolWindow(ToolWindow.guid);
            }
            return res;
        }

        public bool ExtensionManagerKeyQueryHandler(CommandData commandData, ref CommandStatus commandStatus)
        {
            bool res = true;

            // Every query reports the command as invisible, while still returning true as handled.
            commandStatus.State = CommandState.Invisible;

            return res;
        }
    }
}
