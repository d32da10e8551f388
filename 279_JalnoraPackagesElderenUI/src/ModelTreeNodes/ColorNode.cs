/*
 * Model-tree node for one color palette object, passed to the ObjectNode base with the flag false.
 * Its QueryState claims the core Delete command itself, setting the menu text and enabling it, and
 * leaves every other command key to the base class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Resources;

namespace Jalnora.Packages.Elderen.UI.ModelTreeNodes
{
    public class ColorNode : ObjectNode
    {
        public ColorNode(ColorPalette colorPalette)
            : base(colorPalette, false)
        {
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            if (cmdKey == CommandKeys.Core.Delete)
            {
                status.Text = Messages.MMDelete;
                status.Enable(true);
                return true;
            }

            return base.QueryState(cmdKey, commandData, ref status);
        }
    }
}
