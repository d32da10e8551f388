/*
 * Builds a read-only summary of wizard pages. For every page it finds or creates a list group,
 * then adds one row for each visible PropertyEditor on that page, showing its display name and its
 * value as text. A GXWizardPage is grouped by its descriptor's Group and any other page by its
 * Title, and pages with the same header share one group. The list fills the page in details view,
 * and its two columns are resized to equal halves whenever the list changes size.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using Crownwood.Magic.Controls;
using Crownwood.Magic.Collections;

namespace Jalnora.Common.Wizard
{
	/// <summary>
	/// Summary page of the wizard.
	/// </summary>
	public class GXSummaryPage : WizardPage
	{
		private ListView listView1;
		/// <summary>
		/// Prepended to each name so rows appear indented under their group header.
		/// </summary>
		private const string MARGIN = "    ";
		private ColumnHeader columnH1;
		private ColumnHeader columnH2;

		public GXSummaryPage(WizardPageCollection pages)
			: this(pages, string.Empty)
		{
		}

		public GXSummaryPage(WizardPageCollection pages, string caption)
		{
			InitComponent();
			// A caption replaces CaptionTitle only if it is not blank after trimming; the
			// one-argument constructor passes an empty string, so that page keeps its default
			// caption.
			if (!string.IsNullOrEmpty(caption.Trim()))
				CaptionTitle = caption.Trim();

			foreach (WizardPage page in pages)
			{
				ListViewGroup group = new ListViewGroup(page.Title, System.Windows.Forms.HorizontalAlignment.Left);
				if (page is GXWizardPage)
				{
					// This replaces the Title-based group, so two pages whose descriptors both
					// report the Group "Connection" end up in a single group.
					group = new ListViewGroup(((GXWizardPage)page).Descriptor.Group, System.Windows.Forms.HorizontalAlignment.Left);
				}

				bool groupFound = false;
				foreach (ListViewGroup existingGroup in listView1.Groups)
				{
					if (existingGroup.Header.CompareTo(group.Header) == 0)
					{
						groupFound = true;
						group = existingGroup;
						break;
					}
				}
				if (!groupFound)
				{
					listView1.Groups.Add(group);
				}

				// Only direct children of the page are checked, and an editor whose ControlVisible
				// is false gets an item built but never added.
				foreach (Control control in page.Controls)
				{
					if (control is Jalnora.Common.Controls.Properties.PropertyEditor)
					{
						Jalnora.Common.Controls.Properties.PropertyEditor pe = control as Jalnora.Common.Controls.Properties.PropertyEditor;
						ListViewItem lvitem = new ListViewItem(new string[] { MARGIN + pe.DisplayName, pe.ValueAsText });
						lvitem.Group = group;
						if (pe.ControlVisible) listView1.Items.Add(lvitem);
					}
				}
			}
		}

		void InitComponent()
		{
			//
			// Header
			//
			SubTitle = Resources.Messages.Summary;

			//
			// listView1
			//
			columnH1 = new ColumnHeader();
			columnH1.Text = Resources.Messages.Name;

			columnH2 = new ColumnHeader();
			columnH2.Text = Resources.Messages.Value;

			this.listView1 = new System.Windows.Forms.ListView();
			this.listView1.Location = new System.Drawing.Point(0, 0);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(121, 97);
			this.listView1.TabIndex = 0;

			this.listView1.Dock = DockStyle.Fill;
			this.listView1.BackColor = BackColor;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.BorderStyle = BorderStyle.None;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SizeChanged += new EventHandler(listView1_SizeChanged);
			this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnH1, this.columnH2 });
			this.listView1.FullRowSelect = true;

			this.SuspendLayout();
			//
			// GXSummaryPage
			// 
			// Content
			//          
			this.Controls.Add(this.listView1);

			this.ResumeLayout(false);
		}

		private void listView1_SizeChanged(object sender, EventArgs e)
		{
			// For a list 500 pixels wide, each column gets 240 pixels, which leaves 20 pixels
			// unused.
			this.columnH1.Width = listView1.Size.Width / 2 - 10;
			this.columnH2.Width = columnH1.Width;
		}
	}
}
