/*
 * Drop-down editor for TextColor properties. It hosts a TextColorEditorControl and also paints a
 * colour swatch beside the value in the grid. The editor service and a commit flag are kept in
 * fields while the drop-down is open, so the click and key handlers can close it. Only a mouse
 * click or Return marks the selection as accepted; Escape, or closing the drop-down any other way,
 * keeps the original value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Elderen.Common.CustomTypes;
using VisualHint.SmartPropertyGrid.JalnoraUI;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class TextColorUITypeEditor : System.Drawing.Design.UITypeEditor, ISizeable
	{
        /// <summary>
        /// Set only for the duration of EditValue and null outside it, so CloseDropDown does
        /// nothing then.
        /// </summary>
        private System.Windows.Forms.Design.IWindowsFormsEditorService m_CurrentService;
		private bool m_SelectedValue;

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider != null)
			{
                System.Windows.Forms.Design.IWindowsFormsEditorService edSvc =
                    (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

				if (edSvc == null)
				{
					return value;
				}

				using (TextColorEditorControl list = new TextColorEditorControl())
				{
					list.KeyDown += new KeyEventHandler(editor_KeyDown);
					list.MouseClick += new MouseEventHandler(editor_MouseClick);
					// Width is the ISizeable value, used only when it is wider than the list's
					// MinimumSize. With the default of 0, the minimum applies.
					if (list.MinimumSize.Width < this.Width)
					{
						list.Width = this.Width;
					}
					else
					{
						list.Width = list.MinimumSize.Width;
					}

					m_CurrentService = edSvc;
					// Reset for each edit so that a commit from an earlier drop-down cannot carry
					// over.
					m_SelectedValue = false;
					list.Start(context, edSvc, value);
					edSvc.DropDownControl(list);
					if (m_SelectedValue)
					{
						value = list.Value;
					}
					m_CurrentService = null;
					// Removing handlers with newly created delegates works because delegates
					// compare equal by target and method.
					list.KeyDown -= new KeyEventHandler(editor_KeyDown);
					list.MouseClick -= new MouseEventHandler(editor_MouseClick);
				}
			}

			return value;
		}

		private void CloseDropDown()
		{
			if (m_CurrentService != null)
			{
				m_CurrentService.CloseDropDown();
			}
		}

		private void editor_MouseClick(object sender, MouseEventArgs e)
		{
			m_SelectedValue = true;
			CloseDropDown();
		}

		private void editor_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
                case Keys.Return:
					m_SelectedValue = true;
					CloseDropDown();
					break;
                case Keys.Escape:
					CloseDropDown();
					break;
			}
		}

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
		{
			return true;
		}

        public override void PaintValue(System.Drawing.Design.PaintValueEventArgs e)
		{
			// Values that are not TextColor, including null, paint nothing.
			TextColor value = e.Value as TextColor;
			if (value == null)
			{
				return;
			}

			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(value.Color))
			{
				e.Graphics.FillRectangle(brush, e.Bounds);
				e.Graphics.DrawRectangle(System.Drawing.Pens.Black, e.Bounds);
			}
		}

		#region ISizeable Members

		public int Width
		{
			set;
			get;
		}

		#endregion
	}
}
