/*
 * A macro command type specialised for StructEditor and StructItem, used to group commands.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Commands;

namespace Jalnora.Common.Controls.Editors.Commands
{
  public class StructMacroCommand : EditorMacroCommand<StructEditor, StructItem>
  {
    public StructMacroCommand() : base() { }
  }
}
