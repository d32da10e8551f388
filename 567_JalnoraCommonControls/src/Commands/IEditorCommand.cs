using System.Collections.Generic;

namespace Jalnora.Common.Controls.Commands
{
  /// <summary>
  /// An undoable change made by an editor to its items.
  /// </summary>
  public interface IEditorCommand<TEditor, TItem>
  {
    string Description { get; }

    bool Do(TEditor editor);

    bool Undo(TEditor editor);

    /// <summary>
    /// The items the command changes, so the editor can refresh them after undo and redo.
    /// </summary>
    IList<TItem> ItemsAffected();
  }
}
