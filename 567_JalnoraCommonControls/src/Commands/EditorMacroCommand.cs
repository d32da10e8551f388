using System.Collections.Generic;

namespace Jalnora.Common.Controls.Commands
{
  /// <summary>
  /// Commands done in order and undone in reverse order as one step.
  /// </summary>
  public class EditorMacroCommand<TEditor, TItem> : EditorCommand<TEditor, TItem>
  {
    List<IEditorCommand<TEditor, TItem>> m_Commands = new List<IEditorCommand<TEditor, TItem>>();

    public EditorMacroCommand() : base(string.Empty) { }

    public int Count
    {
      get { return m_Commands.Count; }
    }

    public void Add(IEditorCommand<TEditor, TItem> command)
    {
      m_Commands.Add(command);
    }

    /// <summary>
    /// When a command fails, the ones already done are undone, so the macro is all or nothing.
    /// </summary>
    public override bool Do(TEditor editor)
    {
      for (int i = 0; i < m_Commands.Count; i++)
      {
        if (!m_Commands[i].Do(editor))
        {
          for (int j = i - 1; j >= 0; j--)
            m_Commands[j].Undo(editor);
          return false;
        }
      }
      return true;
    }

    public override bool Undo(TEditor editor)
    {
      bool result = true;
      for (int i = m_Commands.Count - 1; i >= 0; i--)
        result &= m_Commands[i].Undo(editor);
      return result;
    }

    public override IList<TItem> ItemsAffected()
    {
      List<TItem> items = new List<TItem>();
      foreach (IEditorCommand<TEditor, TItem> command in m_Commands)
        foreach (TItem item in command.ItemsAffected())
          if (!items.Contains(item))
            items.Add(item);
      return items;
    }
  }
}
