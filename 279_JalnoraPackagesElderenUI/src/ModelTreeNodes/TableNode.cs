/*
 * Model tree node for a table whose only change from ObjectNode is that the Delete command is
 * shown disabled.
 */
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Helper;
using CmdKeys = Jalnora.Architecture.UI.Framework.Commands.CommandKeys;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class TableNode : ObjectNode
	{
        public TableNode(Table table)
            : base(table, false)
		{
		}

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
        {
            if (cmdKey == CmdKeys.Core.Delete)
            {
				state.Enable(false);
                // Returning true marks Delete as handled, so the base state is not consulted;
                // every other command goes to ObjectNode.
                return true;
            }
            return base.QueryState(cmdKey, commandData, ref state);
        }
    }
}
