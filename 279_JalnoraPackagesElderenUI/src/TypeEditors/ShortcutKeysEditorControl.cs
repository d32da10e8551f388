/*
 * Edits a ShortcutKeys value as one key chosen from a drop-down list plus Alt, Control and Shift
 * check boxes. Start loads a value and syncs the controls to it. After that, each control's change
 * handler writes straight into m_value, and Value returns that object. Key names go through the
 * enum's TypeConverter in both directions, so the list entries and the lookups use the same
 * strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ShortcutKeysEditorControl : UserControl
	{
		/// <summary>
		/// Holds whatever value.Clone() returned in Start. It is null until Start runs, and every
		/// handler dereferences it, so Start must come before any user input.
		/// </summary>
		ShortcutKeys m_value;

		public ShortcutKeysEditorControl()
		{
			InitializeComponent();

			// The combo items are the converter's strings, not enum values, so Start and the
			// selection handler must convert again to match or read them.
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys));
			foreach (ShortcutKeys.Keys key in Enum.GetValues(typeof(ShortcutKeys.Keys)))
			{
				comboBoxKey.Items.Add(converter.ConvertTo(key, typeof(string)));
			}
			comboBoxKey.SelectedIndexChanged += new EventHandler(comboBoxKey_SelectedIndexChanged);

			checkBoxAlt.CheckedChanged += new EventHandler(checkBoxAlt_CheckedChanged);
			checkBoxControl.CheckedChanged += new EventHandler(checkBoxControl_CheckedChanged);
			checkBoxShift.CheckedChanged += new EventHandler(checkBoxShift_CheckedChanged);
		}

		void checkBoxAlt_CheckedChanged(object sender, EventArgs e)
		{
			// Setting Checked from RefreshCheckboxes also raises this event; the comparison skips
			// the write when the box already matches m_value.
			if (m_value.Alt != checkBoxAlt.Checked)
			{
				m_value.Alt = checkBoxAlt.Checked;
			}
		}

		void checkBoxControl_CheckedChanged(object sender, EventArgs e)
		{
			if (m_value.Control != checkBoxControl.Checked)
			{
				m_value.Control = checkBoxControl.Checked;
			}
		}

		void checkBoxShift_CheckedChanged(object sender, EventArgs e)
		{
			if (m_value.Shift != checkBoxShift.Checked)
			{
				m_value.Shift = checkBoxShift.Checked;
			}
		}

		void comboBoxKey_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxKey.SelectedItem != null)
			{
				// The selected string is converted back to the enum. A cleared selection (index
				// -1) leaves the key unchanged.
				m_value.Key = (ShortcutKeys.Keys)TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys)).ConvertFrom(comboBoxKey.SelectedItem);
				RefreshCheckboxes();
			}
		}

		private void RefreshCheckboxes()
		{
			checkBoxAlt.Checked = m_value.Alt;
			checkBoxControl.Checked = m_value.Control;
			checkBoxShift.Checked = m_value.Shift;

			// A key equal to zero disables all three modifier boxes but does not clear their
			// values.
			checkBoxControl.Enabled = checkBoxAlt.Enabled = checkBoxShift.Enabled = m_value.Key != 0;
		}

		public void Start(ShortcutKeys value)
		{
			m_value = value.Clone() as ShortcutKeys;
			// IndexOf returns -1 when the key's string is not in the list, which leaves nothing
			// selected.
			comboBoxKey.SelectedIndex = comboBoxKey.Items.IndexOf(TypeDescriptor.GetConverter(typeof(ShortcutKeys.Keys)).ConvertTo(m_value.Key, typeof(string)));
			// Called explicitly because the handler does not run when the index stays the same or
			// no item matches.
			RefreshCheckboxes();
		}

		public ShortcutKeys Value
		{
			get
			{
				return m_value;
			}
		}

		#region Designer

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShortcutKeysEditorControl));
            this.comboBoxKey = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxModifiers = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxShift = new System.Windows.Forms.CheckBox();
            this.checkBoxAlt = new System.Windows.Forms.CheckBox();
            this.checkBoxControl = new System.Windows.Forms.CheckBox();
            this.groupBoxModifiers.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxKey
            // 
            this.comboBoxKey.AccessibleDescription = null;
            this.comboBoxKey.AccessibleName = null;
            resources.ApplyResources(this.comboBoxKey, "comboBoxKey");
            this.comboBoxKey.BackgroundImage = null;
            this.comboBoxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKey.Font = null;
            this.comboBoxKey.FormattingEnabled = true;
            this.comboBoxKey.Name = "comboBoxKey";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // groupBoxModifiers
            // 
            this.groupBoxModifiers.AccessibleDescription = null;
            this.groupBoxModifiers.AccessibleName = null;
            resources.ApplyResources(this.groupBoxModifiers, "groupBoxModifiers");
            this.groupBoxModifiers.BackgroundImage = null;
            this.groupBoxModifiers.Controls.Add(this.flowLayoutPanel1);
            this.groupBoxModifiers.Font = null;
            this.groupBoxModifiers.Name = "groupBoxModifiers";
            this.groupBoxModifiers.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = null;
            this.flowLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.BackgroundImage = null;
            this.flowLayoutPanel1.Controls.Add(this.checkBoxShift);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxAlt);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxControl);
            this.flowLayoutPanel1.Font = null;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // checkBoxShift
            // 
            this.checkBoxShift.AccessibleDescription = null;
            this.checkBoxShift.AccessibleName = null;
            resources.ApplyResources(this.checkBoxShift, "checkBoxShift");
            this.checkBoxShift.BackgroundImage = null;
            this.checkBoxShift.Font = null;
            this.checkBoxShift.Name = "checkBoxShift";
            this.checkBoxShift.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlt
            // 
            this.checkBoxAlt.AccessibleDescription = null;
            this.checkBoxAlt.AccessibleName = null;
            resources.ApplyResources(this.checkBoxAlt, "checkBoxAlt");
            this.checkBoxAlt.BackgroundImage = null;
            this.checkBoxAlt.Font = null;
            this.checkBoxAlt.Name = "checkBoxAlt";
            this.checkBoxAlt.UseVisualStyleBackColor = true;
            // 
            // checkBoxControl
            // 
            this.checkBoxControl.AccessibleDescription = null;
            this.checkBoxControl.AccessibleName = null;
            resources.ApplyResources(this.checkBoxControl, "checkBoxControl");
            this.checkBoxControl.BackgroundImage = null;
            this.checkBoxControl.Font = null;
            this.checkBoxControl.Name = "checkBoxControl";
            this.checkBoxControl.UseVisualStyleBackColor = true;
            // 
            // ShortcutKeysEditorControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBoxModifiers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxKey);
            this.Font = null;
            this.MinimumSize = new System.Drawing.Size(180, 103);
            this.Name = "ShortcutKeysEditorControl";
            this.groupBoxModifiers.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        private ComboBox comboBoxKey;
		private System.Windows.Forms.Label label1;
		private GroupBox groupBoxModifiers;
		private CheckBox checkBoxControl;
		private CheckBox checkBoxAlt;
		private CheckBox checkBoxShift;
		private FlowLayoutPanel flowLayoutPanel1;
        private IContainer components;
		#endregion

	}
}
