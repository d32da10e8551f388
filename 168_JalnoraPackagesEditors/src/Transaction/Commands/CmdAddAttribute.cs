/*
 * An undoable command that inserts a given attribute at a stored position in the structure editor.
 * Do wraps the attribute in an item, delegates the insertion to CmdInsertItem and, when it
 * succeeds inside a TransactionEditor, notifies that editor. Undo deletes that same item through
 * CmdDeleteItem, and ItemsAffected reports it once it exists.
 */
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Editors.Transaction.Items;

namespace Jalnora.Packages.Editors.Transaction.Commands
{
	class CmdAddAttribute : StructCommand
	{
		StructPosition m_Position;
		Jalnora.Elderen.Common.Objects.Attribute m_Attribute;
		AttributeItem m_Item;
		public CmdAddAttribute(StructPosition position, Jalnora.Elderen.Common.Objects.Attribute attribute)
			: base(string.Empty)
		{
			m_Position = position;
			m_Attribute = attribute;
		}

		public override bool Do(StructEditor editor)
		{
			// The item is created only on the first Do, so a redo after Undo reinserts the very
			// instance that was removed.
			if (m_Item == null)
				m_Item = new AttributeItem(editor as TransactionEditor, m_Attribute);
			CmdInsertItem cmd = new CmdInsertItem(m_Position, m_Item);
			if (cmd.Do(editor))
			{
				TransactionEditor tranEditor = editor as TransactionEditor;
				if (tranEditor != null)
				{
					(tranEditor).InternalOnAfterInsertItem(m_Item);
                }
				return true;
			}
			return false;
		}

		public override bool Undo(StructEditor editor)
		{
			// Undo before any Do has no item to delete and reports failure.
			if (m_Item == null)
				return false;

			CmdDeleteItem cmd = new CmdDeleteItem(m_Item);
			return cmd.Do(editor);
		}

		public override IList<StructItem> ItemsAffected()
		{
			if (m_Item != null)
				return new List<StructItem>(new StructItem[] { m_Item });
            return new List<StructItem>();
		}
	}
}
