using System;
using System.Collections.Generic;

namespace Jalnora.Common.Controls.Commands
{
  /// <summary>
  /// Runs an editor's commands and keeps their undo and redo history. Commands run between
  /// BeginMacroCommand and EndMacroCommand make one history step.
  /// </summary>
  public class EditorCommandManager<TEditor, TItem, TCommand, TMacroCommand>
    where TCommand : IEditorCommand<TEditor, TItem>
    where TMacroCommand : EditorMacroCommand<TEditor, TItem>, new()
  {
    TEditor m_Editor;
    Stack<IEditorCommand<TEditor, TItem>> m_Undo = new Stack<IEditorCommand<TEditor, TItem>>();
    Stack<IEditorCommand<TEditor, TItem>> m_Redo = new Stack<IEditorCommand<TEditor, TItem>>();
    TMacroCommand m_Macro;
    int m_MacroDepth;
    IEditorCommand<TEditor, TItem> m_SavePoint;
    bool m_UndoingOrRedoing;
    bool m_ForcedDirty;

    public event EventHandler StatusChanged;

    public EditorCommandManager(TEditor editor)
    {
      m_Editor = editor;
    }

    public IEditorCommand<TEditor, TItem> NextUndo
    {
      get { return m_Undo.Count > 0 ? m_Undo.Peek() : null; }
    }

    public IEditorCommand<TEditor, TItem> NextRedo
    {
      get { return m_Redo.Count > 0 ? m_Redo.Peek() : null; }
    }

    /// <summary>
    /// A read-only manager runs no command and offers no undo or redo (664's instance editors, on an
    /// object that can't be edited).
    /// </summary>
    public bool ReadOnly { get; set; }

    public bool CanUndo()
    {
      return !ReadOnly && m_Undo.Count > 0 && m_MacroDepth == 0;
    }

    public bool CanRedo()
    {
      return !ReadOnly && m_Redo.Count > 0 && m_MacroDepth == 0;
    }

    public bool Execute(IEditorCommand<TEditor, TItem> command)
    {
      if (ReadOnly || !command.Do(m_Editor))
        return false;
      PostExecutedCommand(command);
      return true;
    }

    /// <summary>
    /// Records a command whose change was already made.
    /// </summary>
    public void PostExecutedCommand(IEditorCommand<TEditor, TItem> command)
    {
      if (m_Macro != null)
      {
        m_Macro.Add(command);
        return;
      }
      m_Undo.Push(command);
      m_Redo.Clear();
      OnStatusChanged();
      RaiseAfterCommand(command);
    }

    public IList<TItem> Undo()
    {
      if (!CanUndo())
        return null;
      IEditorCommand<TEditor, TItem> command = m_Undo.Pop();
      m_UndoingOrRedoing = true;
      try { command.Undo(m_Editor); }
      finally { m_UndoingOrRedoing = false; }
      m_Redo.Push(command);
      OnStatusChanged();
      RaiseAfterCommand(command);
      return command.ItemsAffected();
    }

    public IList<TItem> Redo()
    {
      if (!CanRedo())
        return null;
      IEditorCommand<TEditor, TItem> command = m_Redo.Pop();
      m_UndoingOrRedoing = true;
      try { command.Do(m_Editor); }
      finally { m_UndoingOrRedoing = false; }
      m_Undo.Push(command);
      OnStatusChanged();
      RaiseAfterCommand(command);
      return command.ItemsAffected();
    }

    /// <summary>
    /// True while an undo or redo runs its command (changes it makes are not new history; 344's
    /// StructEditorPlus).
    /// </summary>
    public bool UndoingOrRedoing
    {
      get { return m_UndoingOrRedoing; }
    }

    /// <summary>
    /// Marks the document changed by something the history can not undo (344's StructEditorPlus:
    /// a change made outside the grid to an object it does not track); the next save point clears it.
    /// </summary>
    public void ForceDirty()
    {
      m_ForcedDirty = true;
      OnStatusChanged();
    }

    public virtual void BeginMacroCommand(string description)
    {
      if (m_MacroDepth++ == 0)
      {
        m_Macro = new TMacroCommand();
        m_Macro.Description = description;
      }
    }

    /// <summary>
    /// Closes the outermost macro; one that ran no command leaves no history step.
    /// </summary>
    public virtual void EndMacroCommand()
    {
      if (m_MacroDepth == 0 || --m_MacroDepth > 0)
        return;
      TMacroCommand macro = m_Macro;
      m_Macro = null;
      if (macro.Count > 0)
        PostExecutedCommand(macro);
    }

    public void Clear()
    {
      m_Undo.Clear();
      m_Redo.Clear();
      m_Macro = null;
      m_MacroDepth = 0;
      m_SavePoint = null;
      m_ForcedDirty = false;
      OnStatusChanged();
    }

    public void SetSavePoint()
    {
      m_SavePoint = NextUndo;
      m_ForcedDirty = false;
      OnStatusChanged();
    }

    /// <summary>
    /// True when the history moved away from the last save point.
    /// </summary>
    public bool IsDirty()
    {
      return m_ForcedDirty || NextUndo != m_SavePoint;
    }

    /// <summary>
    /// Called with the items a command changed once it is recorded, undone or redone (664's
    /// InstanceEditorCommandManager raises its AfterCommand from it).
    /// </summary>
    protected virtual void OnAfterCommand(IList<TItem> itemsAffected)
    {
    }

    void RaiseAfterCommand(IEditorCommand<TEditor, TItem> command)
    {
      IList<TItem> itemsAffected = command.ItemsAffected();
      if (itemsAffected != null)
        OnAfterCommand(itemsAffected);
    }

    void OnStatusChanged()
    {
      if (StatusChanged != null)
        StatusChanged(this, EventArgs.Empty);
    }
  }
}
