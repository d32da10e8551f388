/*
 * Opens a modal MessagesValuesEditor dialog to edit a messages value and returns the edited value
 * on OK.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Elderen.Patterns.Conversational.Editor;
using Elderen.Patterns.Conversational.Resources;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Elderen.Patterns.Conversational.Custom
{
	internal class MessagesUITypeEditor : UITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// A value that is not a StringValue reaches the dialog as null.
			using (MessagesValuesEditor frm = new MessagesValuesEditor(value as StringValue, context))
			{
				frm.StartPosition = FormStartPosition.CenterParent;
				if (UIServices.Environment.ShowModalDialog(frm) == DialogResult.OK)
				{
					value = frm.MessagesValues;
				}
			}
			// On any result but OK the incoming value is returned unchanged, and the using block
			// disposes the dialog either way.
			return value;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
