/*
 * Edits a CT_GXTXVAL_type as a list of name/value entries in the inherited enum-values editor,
 * with the description column turned off. The TXVALValues setter copies each Data pair into an
 * EnumValue and passes the set to the base Values. The getter builds a new CT_GXTXVAL_type from
 * the current list. The validation override flags any entry whose name matches another entry's
 * name, ignoring case.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class CT_GXTXVAL_EditorControl : EnumValuesEditorControl
	{
		public CT_GXTXVAL_EditorControl() : base()
		{
            ShowDescription = false;
		}

		/// <summary>
		/// Setting null loads an empty list. Reading always returns a new object built in list
		/// order, so changing it does not change the editor.
		/// </summary>
		public CT_GXTXVAL_type TXVALValues
		{
			set 
			{ 
				if (value == null)
					value = new CT_GXTXVAL_type();  
				EnumValues enumValues = new EnumValues();
				foreach(System.Collections.Generic.KeyValuePair<string, string> ev in value.Data)
				{
					EnumValue enumValue = new EnumValue();
					enumValue.Name = ev.Key;
					enumValue.Value = ev.Value;
					enumValues.Values.Add(enumValue);
				}
				Values = enumValues;
			}
			get 
			{
				CT_GXTXVAL_type result = new CT_GXTXVAL_type();
                foreach (EnumValue ev in this.Values.Values)
				{
					result.AddData(ev.Name, ev.Value);
				}
				return result;
			}
		}
		#region overrides

		/// <summary>
		/// Names are compared in lower case against every other entry, and ev itself is skipped
		/// through Equals, so an entry never clashes with its own name. For example, entries "Red"
		/// and "RED" both fail.
		/// </summary>
		protected override bool IsValidName(string name, EnumValue ev)
		{
			name = name.ToLower();
			foreach (EnumValue val in Values.Values)
			{
				if (val.Name.ToLower() == name && !val.Equals(ev))
					return false;
			}
			return true;
		}

		/// <summary>
		/// An item with a name or value error gets image 1 and a tooltip, with the name checked
		/// first. Clean items are reset, and clean items in m_modifiedItems then get image 0.
		/// HasError ends true if any item failed.
		/// </summary>
		protected override void ValidateItems()
		{
			HasError = false;
			listView1.SuspendLayout();
			foreach(ListViewItem lv in listView1.Items)
			{
				EnumValue ev = lv.Tag as EnumValue;
				if (ev!=null)
				{
					if (!IsValidName(ev.Name, ev))
					{
						lv.ToolTipText = Jalnora.Elderen.Common.Resources.Messages.InvalidName;
						lv.ImageIndex = 1;
						HasError=true;
					}
					else if (!IsValidValue(ev.Value, ev))
					{
						lv.ToolTipText = Jalnora.Elderen.Common.Resources.Messages.InvalidValue;
						lv.ImageIndex = 1;
						HasError=true;
					}
					else
					{
						lv.ToolTipText = "";
						lv.ImageIndex = -1;
					}
				}
			}
			foreach(ListViewItem lv in m_modifiedItems)
			{
				if (lv.ImageIndex == -1)
					lv.ImageIndex = 0;
			}
			listView1.ResumeLayout();
		}
		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// CT_GXTXVAL_EditorControl
			// 
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CT_GXTXVAL_EditorControl";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
