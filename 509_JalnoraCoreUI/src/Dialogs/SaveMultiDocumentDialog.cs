using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Asks whether to save the changed documents before they are closed. Yes saves the checked
	/// ones (the dialog stays open if one fails to save), No goes on without saving, and Cancel
	/// stops the close.
	/// </summary>
	internal class SaveMultiDocumentDialog : Form
	{
		private readonly CheckedListBox m_List;
		private List<IGxDocument> m_Dirty = new List<IGxDocument>();

		public SaveMultiDocumentDialog()
		{
			Text = "Save Changes";
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(420, 300);

			Label label = new Label { Dock = DockStyle.Top, Height = 24, Text = "Save changes to the following items?" };
			m_List = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			Button yes = new Button { Text = "&Yes", Location = new Point(165, 8) };
			Button no = new Button { Text = "&No", DialogResult = DialogResult.OK, Location = new Point(250, 8) };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(335, 8) };
			yes.Click += (s, e) => SaveChecked();
			buttons.Controls.AddRange(new Control[] { yes, no, cancel });
			Controls.Add(m_List);
			Controls.Add(label);
			Controls.Add(buttons);
			AcceptButton = yes;
			CancelButton = cancel;
		}

		/// <summary>The documents being closed; the changed ones are listed, all checked.</summary>
		public ICollection<IGxDocument> Documents
		{
			get { return m_Dirty; }
			set
			{
				m_Dirty = value.Where(doc => doc.Dirty).ToList();
				m_List.Items.Clear();
				foreach (IGxDocument doc in m_Dirty)
					m_List.Items.Add(string.IsNullOrEmpty(doc.Title) ? doc.Name : doc.Title, true);
			}
		}

		private void SaveChecked()
		{
			for (int i = 0; i < m_Dirty.Count; i++)
			{
				if (m_List.GetItemChecked(i) && !m_Dirty[i].Save())
					return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
