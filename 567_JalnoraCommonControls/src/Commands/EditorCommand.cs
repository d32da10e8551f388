using System.Collections.Generic;

namespace Jalnora.Common.Controls.Commands
{
  /// <summary>
  /// Base of the editor commands: holds the description shown in the undo and redo captions.
  /// </summary>
  public abstract class EditorCommand<TEditor, TItem> : IEditorCommand<TEditor, TItem>
  {
    string m_Description;

    public EditorCommand(string description)
    {
      m_Description = description;
    }

    public string Description
    {
      get { return m_Description; }
      set { m_Description = value; }
    }

    public abstract bool Do(TEditor editor);

    public abstract bool Undo(TEditor editor);

    public abstract IList<TItem> ItemsAffected();
  }
}
