/*
 * Shows a dialog that lists every query object of the design model with a checkbox, pre-checking
 * those whose names are in the list passed in. The caller's list is held by reference. Pressing OK
 * clears that list and refills it with the names of the checked rows, so the caller sees the new
 * selection in its own list, and SelectedQueries returns that same instance. Cancel leaves the
 * list as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.GXquery.Connector
{
    public partial class SelectQueries : Form
    {
        KBModel m_designModel;
        /// <summary>
        /// The caller's list, edited in place on OK; query names are the keys used for matching
        /// rows.
        /// </summary>
        List<string> m_selectedQueries;

        public SelectQueries(KBModel designModel, List<string> selectedQueries)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource captions replace the designer's
            // texts.
            InitializeCaptions();
            m_designModel = designModel;
            m_selectedQueries = selectedQueries;
        }

        private void InitializeCaptions()
        {
            this.Text = Resources.SelectQueries;
            listViewQueries.Columns[0].Text = Resources.Name;
            listViewQueries.Columns[1].Text = Resources.Description;
            buttonSelectAll.Text = Resources.SelectAll;
            buttonUnselectAll.Text = Resources.UnselectAll;
            buttonOK.Text = Resources.OK;
            buttonCancel.Text = Resources.Cancel;
        }

        public List<string> SelectedQueries
        {
            get { return m_selectedQueries; }
        }

        private void SelectQueries_Load(object sender, EventArgs e)
        {
            listViewQueries.CheckBoxes = true;
            LoadQueries();
        }

        private void LoadQueries()
        {
            this.listViewQueries.CheckBoxes = true;

            // Each row's key and text are the object name. The second column falls back to the
            // name when the description is empty, so a query with no description shows its name
            // twice.
            foreach (KBObject obj in m_designModel.Objects.GetAll(QueryObject.GuidType()))
            {
                ListViewItem lvItem = this.listViewQueries.Items.Add(obj.Name);
                lvItem.Name = obj.Name;
                lvItem.SubItems.Add(obj.Description == "" ? obj.Name : obj.Description);
                lvItem.ImageKey = "query";
                lvItem.Checked = m_selectedQueries.Contains(obj.Name);
            }
            // Sorted after filling, so rows appear in ascending order of their text rather than in
            // the model's enumeration order.
            listViewQueries.Sorting = SortOrder.Ascending;
            listViewQueries.Sort();

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Clears the list first so that queries unchecked in the dialog drop out. The OK
            // button's DialogResult then closes the form.
            m_selectedQueries.Clear();

            for (int i = 0; i < listViewQueries.Items.Count; i++)
            {
                if (listViewQueries.Items[i].Checked)
                {
                    m_selectedQueries.Add(listViewQueries.Items[i].Name);
                }
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewQueries.Items.Count; i++)
            {
                listViewQueries.Items[i].Checked = true;
            }
        }

        private void buttonUnselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listViewQueries.Items.Count; i++)
            {
                listViewQueries.Items[i].Checked = false;
            }
        }
    }
}
