/*
 * Drop-down property-grid editor for ShortcutKeys values. It hosts a ShortcutKeysEditorControl,
 * loads the current value into it and returns the control's Value once the drop-down closes. A
 * null provider, a null value, a value that is not ShortcutKeys, or a missing editor service all
 * return the value unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VisualHint.SmartPropertyGrid.JalnoraUI;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ShortcutKeysUITypeEditor : System.Drawing.Design.UITypeEditor, ISizeable
	{
		private int m_controlWidth = 0;

		public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			if (provider != null && value != null)
			{
                System.Windows.Forms.Design.IWindowsFormsEditorService edSvc =
                    (System.Windows.Forms.Design.IWindowsFormsEditorService)provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService));

				if (edSvc == null || !(value is Jalnora.Elderen.Common.CustomTypes.ShortcutKeys))
				{
					return value;
				}

				using (ShortcutKeysEditorControl list = new ShortcutKeysEditorControl())
				{
					// The width set through ISizeable is used only when it is larger than the
					// control's minimum. For example, 0 gives the 180-pixel minimum and 250 gives
					// 250.
					if (list.MinimumSize.Width < m_controlWidth)
					{
						list.Width = m_controlWidth;
					}
					else
					{
						list.Width = list.MinimumSize.Width;
					}

					list.Start(value as Jalnora.Elderen.Common.CustomTypes.ShortcutKeys);
					// Blocks until the drop-down closes. There is no cancel flag, so the control's
					// value is always taken.
					edSvc.DropDownControl(list);
					value = list.Value;
				}
			}

			return value;
		}

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
		}

		#region ISizeable Members

		public int Width
		{
			get
			{
				return m_controlWidth;
			}
			set
			{
				m_controlWidth = value;
			}
		}

		#endregion
	}
}
