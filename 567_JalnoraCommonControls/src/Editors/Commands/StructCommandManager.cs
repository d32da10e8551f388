/*
 * Binds the generic editor command manager to StructEditor, its items, and its command types.
 */
using Jalnora.Common.Controls.Commands;

namespace Jalnora.Common.Controls.Editors.Commands
{
  public class StructCommandManager : EditorCommandManager<StructEditor, StructItem, StructCommand, StructMacroCommand>
  {
    internal StructCommandManager(StructEditor editor) : base(editor) { }
  }
}
