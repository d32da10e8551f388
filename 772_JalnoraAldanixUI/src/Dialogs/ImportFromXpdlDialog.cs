/*
 * Modal dialog that collects file and folder paths, plus a backup flag, for an XPDL import. Add
 * Folder puts one chosen directory in the list, and Add Files puts in every file picked in a
 * multi-select file dialog. Remove deletes the selected entries. Remove starts disabled on load
 * and is enabled only while at least one entry is selected. After the dialog closes, callers read
 * PathList and AutomaticBackup.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Jalnora.Aldanix.Common.Resources;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Aldanix.UI.Dialogs
{
	public partial class ImportFromXpdlDialog : Form
	{
		public ImportFromXpdlDialog()
		{
			InitializeComponent();

			this.Icon = Images.ImportFromXpdl;
		    
		}

		/// <summary>
		/// Keeps list order and drops null items. Duplicates stay, because neither add handler
		/// checks for existing entries.
		/// </summary>
		public string[] PathList => lstPath.Items.Cast<object>().Where(item => item != null).Select(item => item.ToString()).ToArray();

	    public bool AutomaticBackup => cbxAutomaticBackup.Checked;

	
		private void btnAddDir_Click(object sender, EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
			{
				lstPath.Items.Add(folderBrowserDialog1.SelectedPath);
			}
		}

		private void btnAddFiles_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				lstPath.Items.AddRange(openFileDialog1.FileNames);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			// Always removes the first selected entry until none are left, since each removal
			// shrinks SelectedItems; a foreach over SelectedItems would change that collection
			// while enumerating it.
			while (lstPath.SelectedItems.Count > 0)
			{
				lstPath.Items.Remove(lstPath.SelectedItems[0]);
			}
		}

		private void lstPath_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The list uses MultiSimple selection, so Count can be any number. Any selection at
			// all enables Remove.
			this.btnRemove.Enabled = ((lstPath.SelectedItems != null) && (lstPath.SelectedItems.Count > 0));
		}
	
		private void ImportFromXpdlDialog_Load(object sender, EventArgs e)
		{
			this.btnRemove.Enabled = false;
		}

	}
}
