/*
 * Modal property editor that lets the user pick an image file and returns it as a URL reference.
 * On cancel it keeps the current value if that value is a string; otherwise the returned reference
 * wraps null.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.ThemeEditor.Core.BL.Types;

namespace Jalnora.ThemeEditor.Core.UI.Editors
{
	internal class LocalizableImageEditor : UITypeEditor
	{
		#region UITypeEditor Members

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			string fileName = null;

			if (value is string)
				fileName = (string)value;

			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.RestoreDirectory = true;

				if (dialog.ShowDialog() == DialogResult.OK)
					fileName = dialog.FileName;
			}

			return new LocalizableImageUrlReference(fileName);
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
		#endregion
	}
}
