/*
 * Borderless popup form that hosts a sorted, owner-drawn completion list filling its client area
 * and passes the list's events on. Callers add items, read or set the selection, and subscribe to
 * SelectedIndexChanged, ListKeyDown and ListDoubleClick instead of using the list box directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Elderen.UI.Common.Controls
{
	/// <summary>
	/// Popup form listing completion items.
	/// </summary>
	public class IntelliPrompt : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private IntelliPromptListBox lboxItems;

		public event EventHandler SelectedIndexChanged;
		public event KeyEventHandler ListKeyDown;
		public event EventHandler ListDoubleClick;

		/// <summary>
		/// Constructor.
		/// </summary>
		public IntelliPrompt()
		{
			InitializeComponent();
		}

		public int SelectedIndex
		{
			get { return lboxItems.SelectedIndex; }
			set { lboxItems.SelectedIndex = value; }
		}
		public ListBox.ObjectCollection Items
		{
			get { return lboxItems.Items; }
		}
		public int ItemHeight
		{
			get { return lboxItems.ItemHeight; }
			set { lboxItems.ItemHeight = value; }
		}
		public object SelectedItem
		{
			get { return lboxItems.SelectedItem; }
		}

		public void AddItem(IntelliPromptItem item)
		{
		   lboxItems.AddItem(item);
		}


		/// <summary>
		/// Wired to both the form's and the list box's KeyDown, so a key pressed in either raises
		/// ListKeyDown with the original sender.
		/// </summary>
		private void IntelliPrompt_KeyDown(object sender, KeyEventArgs e)
		{
			if (ListKeyDown != null)
				ListKeyDown(sender, e);
		}

		/// <summary>
		/// Raised with the form as sender, unlike the key and double-click events, which pass the
		/// original sender through.
		/// </summary>
		private void lboxItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SelectedIndexChanged != null)
				SelectedIndexChanged(this, e);
		}

		private void lboxItems_DoubleClick(object sender, EventArgs e)
		{
			if (ListDoubleClick != null)
				ListDoubleClick(sender, e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lboxItems = new IntelliPromptListBox();
			this.SuspendLayout();
			// 
			// lboxItems
			// 
			this.lboxItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lboxItems.Location = new System.Drawing.Point(0, 0);
			this.lboxItems.Margin = new System.Windows.Forms.Padding(0);
			this.lboxItems.Name = "lboxItems";
			this.lboxItems.Size = new System.Drawing.Size(292, 212);
			this.lboxItems.TabIndex = 0;
			this.lboxItems.SelectedIndexChanged += new System.EventHandler(this.lboxItems_SelectedIndexChanged);
			this.lboxItems.DoubleClick += new System.EventHandler(this.lboxItems_DoubleClick);
			this.lboxItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IntelliPrompt_KeyDown);
			// 
			// IntelliPrompt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(292, 212);
			this.Controls.Add(this.lboxItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "IntelliPrompt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IntelliPrompt_KeyDown);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
