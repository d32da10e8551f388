/*
 * Undoable edit commands for a StructEditor. Each command captures at construction what it needs
 * to apply and reverse one change to a StructItem. It builds its description from a message format
 * and the item's kind, and reports the single item it touches through ItemsAffected. Repositioning
 * is built as a macro of a delete followed by an insert of the same item.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Controls.Resources;
using System.Windows.Forms;
using Jalnora.Common.Controls.Editors.CustomListView;

namespace Jalnora.Common.Controls.Editors.Commands
{
  public abstract class StructCommand : EditorCommand<StructEditor, StructItem>
  {
    public StructCommand(string description) : base(description) { }
  }

  public class CmdEditItemCell : StructCommand
  {
    StructItem m_Item;
    StructCell m_Cell;
    object m_OldValue;
    object m_NewValue;

    public CmdEditItemCell(StructItem item, StructCell cell, object value) : base(string.Format(Messages.MMGenericEdit, item.Kind, cell.Column.Description))
    {
      m_Item = item;
      m_Cell = cell;
      // The old value is read from the cell when the command is built, so Undo restores whatever
      // the cell held at that moment, not at the time Do runs.
      m_OldValue = cell.Value;
      m_NewValue = value;
    }

    public override bool Do(StructEditor editor)
    {
      // Do and Undo write through the item by column rather than assigning the cell directly, and
      // both return true unconditionally.
      m_Item.SetCellValue(m_Cell.Column, m_NewValue);
      return true;
    }

    public override bool Undo(StructEditor editor)
    {
      m_Item.SetCellValue(m_Cell.Column, m_OldValue);
      return true;
    }

    public override IList<StructItem> ItemsAffected()
    {
      // A new one-element list is built on each call, so callers may modify it freely.
      return new List<StructItem>(new StructItem[] { m_Item });
    }
  }

  public class CmdEditItemDirect : StructCommand
  {
    StructItem m_Item;
    object m_DataObject;
    string m_Property;
    object m_OldValue;
    object m_NewValue;

    /// <summary>
    /// Unlike CmdEditItemCell, the caller supplies both old and new values along with the target
    /// object, so nothing is read at construction. The property is addressed by name through
    /// PropertyAccessor.
    /// </summary>
    public CmdEditItemDirect(StructItem item, object dataObject, string property, object oldValue, object newValue) : base(string.Format(Messages.MMGenericEdit, item.Kind, property))
    {
      m_Item = item;
      m_DataObject = dataObject;
      m_Property = property;
      m_OldValue = oldValue;
      m_NewValue = newValue;
    }

    public override bool Do(StructEditor editor)
    {
      PropertyAccessor.SetValue(m_DataObject, m_Property, m_NewValue);
      return true;
    }

    public override bool Undo(StructEditor editor)
    {
      PropertyAccessor.SetValue(m_DataObject, m_Property, m_OldValue);
      return true;
    }

    public override IList<StructItem> ItemsAffected()
    {
      return new List<StructItem>(new StructItem[] { m_Item });
    }
  }

  public class CmdInsertItem : StructCommand
  {
    StructItem m_Item;
    StructPosition m_Position;

    public CmdInsertItem(StructPosition position, StructItem item) : base(string.Format(Messages.MMGenericInsert, item.Kind))
    {
      m_Item = item;
      m_Position = position;
    }

    public override bool Do(StructEditor editor)
    {
      // The editor's result is returned as is, so a failed insert makes Do return false.
      return editor.InsertItem(m_Position, m_Item);
    }

    public override bool Undo(StructEditor editor)
    {
      // Undo deletes the same item instance that was inserted, not whatever sits at the position.
      return editor.DeleteItem(m_Item);
    }

    public override IList<StructItem> ItemsAffected()
    {
      return new List<StructItem>(new StructItem[] { m_Item });
    }
  }

  public class CmdDeleteItem : StructCommand
  {
    StructItem m_Item;
    StructPosition m_Position;

    public CmdDeleteItem(StructItem item) : base(string.Format(Messages.MMGenericDelete, item.Kind))
    {
      m_Item = item;
      // The position is captured before any deletion runs, so Undo can reinsert the item where it
      // stood.
      m_Position = item.GetPosition();
    }

    public override bool Do(StructEditor editor)
    {
      return editor.DeleteItem(m_Item);
    }

    public override bool Undo(StructEditor editor)
    {
      return editor.InsertItem(m_Position, m_Item);
    }

    public override IList<StructItem> ItemsAffected()
    {
      return new List<StructItem>(new StructItem[] { m_Item });
    }
  }

  public class CmdRepositionItem : StructMacroCommand
  {
    StructItem m_Item;

    public CmdRepositionItem(StructItem item, StructPosition position)
    {
      m_Item = item;

      // The delete is added before the insert so the item leaves its old place before being placed
      // at the new position. The delete's constructor records the current position, which its Undo
      // uses.
      base.Add(new CmdDeleteItem(item));

      base.Add(new CmdInsertItem(position, item));

      base.Description = string.Format(Messages.MMGenericReposition, item.Kind);
    }

    public override bool Do(StructEditor editor)
    {
      // Do and Undo just delegate to the macro base; only ItemsAffected is narrowed, reporting
      // just the moved item.
      return base.Do(editor);
    }

    public override bool Undo(StructEditor editor)
    {
      return base.Undo(editor);
    }

    public override IList<StructItem> ItemsAffected()
    {
      return new List<StructItem>(new StructItem[] { m_Item });
    }
  }
}
