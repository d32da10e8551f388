using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Jalnora.Elderen.Common.Objects.Themes.CustomTypes
{
	/// <summary>
	/// Edits an enter or close effect as its one-line text ("name length duration opacity") in a
	/// plain dialog; the text goes through the property's type converter both ways.
	/// </summary>
	public class MultipleEffectTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService editorService = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (editorService == null || context?.PropertyDescriptor == null)
				return value;

			TypeConverter converter = context.PropertyDescriptor.Converter;
			using (Form dialog = new Form())
			using (TextBox text = new TextBox())
			{
				dialog.Text = context.PropertyDescriptor.DisplayName;
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.ClientSize = new System.Drawing.Size(320, 60);
				dialog.MinimizeBox = dialog.MaximizeBox = false;
				text.SetBounds(10, 10, 300, 20);
				text.Text = converter.ConvertToString(context, value);
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(154, 32, 75, 23) };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(235, 32, 75, 23) };
				dialog.Controls.AddRange(new Control[] { text, ok, cancel });
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;

				if (editorService.ShowDialog(dialog) != DialogResult.OK)
					return value;
				return converter.ConvertFromString(context, text.Text);
			}
		}
	}
}
