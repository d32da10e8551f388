/*
 * Dialog for editing a list of messages held as one semicolon-separated string. The constructor
 * splits the incoming string into m_Messages and loads one grid row per message. Buttons and keys
 * then add, edit, delete and reorder rows directly in the grid. Only OK writes the grid back,
 * joining every row into MessagesValues and closing with DialogResult.OK; the cancel button closes
 * through its designer-set DialogResult and leaves MessagesValues unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elderen.Patterns.Conversational.Resources;
using Elderen.Patterns.Conversational.Custom;
using Jalnora.Elderen.Common.CustomTypes;

namespace Elderen.Patterns.Conversational.Editor
{
    public partial class MessagesValuesEditor : Form
    {
        /// <summary>
        /// Set only by OK, as each row's text followed by ';', e.g. "Hi;Bye;".
        /// </summary>
        public string MessagesValues { get; set; }

        private ITypeDescriptorContext m_Context;
        private List<MessagesProperty> m_Messages = new List<MessagesProperty>();

        /// <summary>
        /// Layout is suspended around designer setup and grid filling, so the form lays out once at
        /// ResumeLayout.
        /// </summary>
        public MessagesValuesEditor(StringValue messages, ITypeDescriptorContext context)
        {
            m_Context = context;

            this.Icon = Images.Message_One;
            
            this.SuspendLayout();

            InitializeComponent();

            this.messagesGrid.KeyDown += messagesGrid_KeyDown;
            this.Resize += messagesGrid_Resize;

            // Runs after InitializeComponent because the column width is taken from the grid's
            // current width.
            ResizeColumn();
            FormatMessages(messages.ToString());
            InitializeGridRows();
            
            this.ResumeLayout();
        }

        private void InitializeGridRows()
        {
            m_Messages.ForEach((MessagesProperty message) =>
            {
                messagesGrid.Rows.Add(new object[] {message.Messages});
                messagesGrid.Rows[messagesGrid.Rows.Count - 1].Resizable = DataGridViewTriState.False;

            });

            ResizeColumn();
        }

        /// <summary>
        /// Enter opens the selected cell for editing and Delete removes every selected row.
        /// </summary>
        void messagesGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Edit();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                RemoveMessage();
            }
        }

        void ResizeColumn()
        {
            // Keeps the single column 5 pixels narrower than the grid; also runs on every form
            // resize.
            messagesGrid.Columns[0].Width = messagesGrid.Width - 5;
        }

        void messagesGrid_Resize(object sender, EventArgs e)
        {
            ResizeColumn();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {           
            SetValuesToPattern();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            RemoveMessage();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnMoveUp_Click_1(object sender, EventArgs e)
        {
            MoveUpSelected();
        }

        private void btnMoveDown_Click_1(object sender, EventArgs e)
        {
            MoveDownSelected();
        }

        /// <summary>
        /// Attached to both CellClick and CellContentClick, so any click on a cell updates the move
        /// buttons.
        /// </summary>
        private void messagesGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            RefreshMoveButtonsState();
        }

        private void Add()
        {
            // A blank row is added only when the last row is not already blank, so repeated Add
            // clicks never stack empty rows; the new cell goes straight into edit mode.
            if (messagesGrid.Rows.Count > 0)
            {
                if (!messagesGrid.Rows[messagesGrid.Rows.GetLastRow(DataGridViewElementStates.None)].Cells[0].Value.ToString().Equals(""))
                {
                    messagesGrid.Rows.Add(new object[] {""});
                          
                    messagesGrid.CurrentCell = messagesGrid.Rows[messagesGrid.Rows.Count - 1].Cells[0];
                    messagesGrid.BeginEdit(true);
                }
            }
            else
            {
                messagesGrid.Rows.Add(new object[] {""});

                messagesGrid.CurrentCell = messagesGrid.Rows[messagesGrid.Rows.Count - 1].Cells[0];
                messagesGrid.BeginEdit(true);
            }
        }

        private void Edit()
        {
            if (messagesGrid.SelectedCells.Count > 0)
            {
                messagesGrid.CurrentCell = messagesGrid.SelectedCells[0];
                messagesGrid.BeginEdit(true);
            }

        }

        /// <summary>
        /// Removes the row of each selected cell; with one column that is one row per selected
        /// cell.
        /// </summary>
        private void RemoveMessage()
        {
            foreach (DataGridViewCell cell in messagesGrid.SelectedCells)
            {
                messagesGrid.Rows.RemoveAt(cell.RowIndex);
            }
        }

        /// <summary>
        /// Swaps cell values with the row above rather than moving the row, moves the selection
        /// with it and returns true; returns false when nothing is selected or the first row is
        /// selected.
        /// </summary>
        private bool MoveUpSelected()
        {
            if (messagesGrid.SelectedCells.Count > 0)
            {
                int selectedIndex = messagesGrid.SelectedCells[0].RowIndex;

                if (selectedIndex > 0)
                {
                    object objectMove = messagesGrid.Rows[selectedIndex - 1].Cells[0].Value as string;

                    messagesGrid.Rows[selectedIndex - 1].Cells[0].Value = messagesGrid.Rows[selectedIndex].Cells[0].Value;
                    messagesGrid.Rows[selectedIndex].Cells[0].Value = objectMove;

                    messagesGrid.Rows[selectedIndex].Cells[0].Selected = false;
                    messagesGrid.Rows[selectedIndex - 1].Cells[0].Selected = true;

                    RefreshMoveButtonsState();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirror of MoveUpSelected, swapping with the row below; the last row cannot move down.
        /// </summary>
        private bool MoveDownSelected()
        {
            if (messagesGrid.SelectedCells.Count > 0)
            {
                int selectedIndex = messagesGrid.SelectedCells[0].RowIndex;

                if (selectedIndex < messagesGrid.Rows.Count - 1)
                {
                    object objectMove = messagesGrid.Rows[selectedIndex + 1].Cells[0].Value as string;

                    messagesGrid.Rows[selectedIndex + 1].Cells[0].Value = messagesGrid.Rows[selectedIndex].Cells[0].Value;
                    messagesGrid.Rows[selectedIndex].Cells[0].Value = objectMove;

                    messagesGrid.Rows[selectedIndex].Cells[0].Selected = false;
                    messagesGrid.Rows[selectedIndex + 1].Cells[0].Selected = true;
                    
                    RefreshMoveButtonsState();
                    return true;
                }
            }
            return false;
        }

        private void RefreshMoveButtonsState()
        {
            // Example with three rows: selecting row 0 enables only Down, row 2 only Up, row 1
            // both; more than one selected cell disables both.
            btnMoveUp.Enabled = messagesGrid.SelectedCells.Count == 1  && messagesGrid.SelectedCells[0].RowIndex > 0;
            btnMoveDown.Enabled = messagesGrid.SelectedCells.Count == 1 && messagesGrid.SelectedCells[0].RowIndex < messagesGrid.Rows.Count - 1;
        }

        private void SetValuesToPattern()
        {
            string value = "";

            // Every row ends with ';', so the result has a trailing separator, and an empty or
            // null cell yields an empty piece; FormatMessages skips both when the string is read
            // back.
            for (int i = 0; i < messagesGrid.Rows.Count; i++)
                value += messagesGrid.Rows[i].Cells[0].Value + ";";

            MessagesValues = value;

        }

        private void FormatMessages(string messages)
        {
            // Example: "Hi; Hello ;\r\nBye;" loses its line break and splits into "Hi", " Hello ",
            // "Bye" and "", giving Hi, Hello and Bye. A piece of only spaces is not empty at the
            // check below, so it is kept as an empty message after trimming.
            List<string> intents = messages.Replace("\r\n", "").Split(';').ToList();

            m_Messages.Clear();
            intents.ForEach((string message) =>
            {

                if (!message.Equals(""))
                {
                    message = message.TrimEnd();
                    message = message.TrimStart();

                    m_Messages.Add(new MessagesProperty(message));
                }

            });
        }

       
    }
}
