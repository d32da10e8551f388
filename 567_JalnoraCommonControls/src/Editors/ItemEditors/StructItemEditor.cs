/*
 * Base class for the per-type cell editors of the structured tree editor. A subclass supplies a
 * DevExpress repository item, and InitializeRepositoryItem tags that item with its item editor.
 * The edit session runs in order: ActivatingEditor stores the cell, ActivatedEditor stores the
 * live edit control, and DeactivatedEditor clears both. Members that read Edit only have something
 * to work on between the last two calls. Shared helpers snapshot and restore text and selection,
 * undo, and adjust arrow keys when all text is selected.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
    public abstract class StructItemEditor
    {
        protected readonly StructEditor m_Editor;
        RepositoryItem m_RepositoryItem;
        StructCell m_Cell;
        BaseEdit m_Edit;

        protected abstract RepositoryItem CreateRepositoryItem();

        public StructItemEditor(StructEditor editor)
        {
            m_Editor = editor;
        }

        // Properties

        public StructEditor Editor
        {
            get { return m_Editor; }
        }

        public RepositoryItem RepositoryItem
        {
            get { return m_RepositoryItem; }
        }

        public BaseEdit Edit
        {
            get { return m_Edit; }
        }

        protected internal StructItem Item
        {
            // Null whenever no cell is active, that is, before ActivatingEditor or after
            // DeactivatedEditor.
            get { return (Cell == null) ? null : Cell.Item; }
        }

        protected internal StructCell Cell
        {
            get { return m_Cell; }
        }

        // Methods

        public RepositoryItem InitializeRepositoryItem()
        {
            m_RepositoryItem = CreateRepositoryItem();
            // The Tag lets code that holds only the repository item get back to its item editor.
            m_RepositoryItem.Tag = this;

            return m_RepositoryItem;
        }

        public virtual void ActivatingEditor(StructCell cell)
        {
            m_Cell = cell;
        }

        public virtual void ActivatedEditor(StructCell cell, BaseEdit edit)
        {
            m_Edit = edit;
        }

        public virtual void DeactivatedEditor(StructCell cell)
        {
            m_Cell = null;
            m_Edit = null;
        }

        /// <summary>
        /// The getter needs a live Edit. It captures IsModified, the text and, for TextEdit
        /// controls, the selection. The setter ignores any value that is not a
        /// StructItemEditorState.
        /// </summary>
        internal virtual object EditorState
        {
            get
            {
                StructItemEditorState state = new StructItemEditorState();
                state.IsModified = IsModified;
                state.Text = Edit.Text;

                TextEdit text = Edit as TextEdit;
                if (text != null)
                {
                    state.SelectionStart = text.SelectionStart;
                    state.SelectionLength = text.SelectionLength;
                }

                return state;
            }

            set
            {
                StructItemEditorState state = value as StructItemEditorState;
                if (state != null)
                {
                    IsModified = state.IsModified;
                    Edit.Text = state.Text;

                    TextEdit text = Edit as TextEdit;
                    if (text != null)
                    {
                        text.SelectionStart = state.SelectionStart;
                        text.SelectionLength = state.SelectionLength;
                    }
                }
            }
        }

        public bool IsModified
        {
            // Reads false when no edit control is active, and the setter does nothing then.
            get { return Edit != null && Edit.IsModified; }

            set
            {
                if (Edit != null)
                {
                    Edit.IsModified = value;
                }
            }
        }

        internal bool CanUndo()
        {
            // Undo is offered only for TextEdit-based controls. For any other control, Undo
            // returns false without acting.
            TextEdit text = m_Edit as TextEdit;
            return (text != null) && text.CanUndo;
        }

        internal bool Undo()
        {
            TextEdit text = m_Edit as TextEdit;
            if (text != null)
            {
                text.Undo();
                return true;
            }

            return false;
        }

        internal void FixArrowKeyPress(KeyEventArgs e)
        {
            TextEdit text = m_Edit as TextEdit;

            // This applies only when all of a non-empty text is selected. Left moves the caret to
            // the start and Right to the end, and the key is marked handled. For example, with
            // "abc" fully selected, Right leaves the caret at 3 with nothing selected. In any
            // other state the key is left alone.
            if ((text != null) && (text.Text.Length > 0) &&
                (text.SelectionStart == 0) && (text.SelectionLength == text.Text.Length))
            {
                if (e.KeyCode == Keys.Left)
                {
                    text.SelectionStart = 0;
                    text.SelectionLength = 0;
                    e.Handled = true;
                    return;
                }

                if (e.KeyCode == Keys.Right)
                {
                    text.SelectionStart = text.Text.Length;
                    text.SelectionLength = 0;
                    e.Handled = true;
                    return;
                }
            }
        }

        protected void ContinueEditing(StructCell cell)
        {
            // The cell is reopened only if it is still current and no edit is open. This avoids
            // starting a second edit or editing a cell the user has moved away from.
            if (Editor.CurrentCell == cell && Editor.IsEditing() == false)
            {
                Editor.EditCurrentCell(false);
            }
        }
    }

    /// <summary>
    /// Plain snapshot that EditorState produces and accepts. Its selection fields stay 0 when the
    /// edit control is not a TextEdit.
    /// </summary>
    class StructItemEditorState
    {
        bool m_IsModified;
        string m_Text;
        int m_SelectionStart;
        int m_SelectionLength;

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public bool IsModified
        {
            get { return m_IsModified; }
            set { m_IsModified = value; }
        }

        public int SelectionStart
        {
            get { return m_SelectionStart; }
            set { m_SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return m_SelectionLength; }
            set { m_SelectionLength = value; }
        }
    }
}
