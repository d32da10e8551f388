/*
 * Dialog asking for a new action group name and whether the group is dynamic. Each text change
 * enables OK only while the name is non-empty and not in the set of existing names passed to the
 * constructor; the comparison uses that set's own equality.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public partial class SelectActionGroupDialog : Form
	{
        private HashSet<string> m_ExistingGroupNames;

        public SelectActionGroupDialog(HashSet<string> existingGroupNames)
		{
			InitializeComponent();
            m_ExistingGroupNames = existingGroupNames;
        }

        public string GroupName
        {
            get { return textBoxName.Text; }
        }

        public bool DynamicGroup
        {
            get { return checkBoxDynamic.Checked; }
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = !string.IsNullOrEmpty(textBoxName.Text)
                && !m_ExistingGroupNames.Contains(textBoxName.Text);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close makes ShowDialog return OK; Cancel gets its result
            // from the designer settings.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
