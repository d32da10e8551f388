/*
 * Modal editor that changes a different property from the one it is attached to. A
 * PropertyBindingAttribute on the edited property names a sibling property on the same instance,
 * and the TextExpressionEditorDialog edits that sibling's value.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class TextExpressionUITypeEditor : System.Drawing.Design.UITypeEditor
	{
		public TextExpressionUITypeEditor() : base() { }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			Jalnora.Common.Properties.PropertyBindingAttribute bindingAttribute = context.PropertyDescriptor.Attributes[typeof(Jalnora.Common.Properties.PropertyBindingAttribute)] as Jalnora.Common.Properties.PropertyBindingAttribute;
			if (bindingAttribute == null)
			{
				// If the attribute or the named property is absent, the original value is returned
				// untouched.
				return value;
			}

			PropertyDescriptor prop = TypeDescriptor.GetProperties(context.Instance)[bindingAttribute.PropertyName];
			if (prop == null)
			{
				return value;
			}

			using (TextExpressionEditorDialog editor = new TextExpressionEditorDialog())
			{
				editor.Value = prop.GetValue(context.Instance);
				if (editor.ShowDialog(UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
				{
					prop.SetValue(context.Instance, editor.Value);
					// After the bound property is written, the edited property is reset. Once the
					// bound property has been found, null is returned whether or not the dialog
					// was accepted.
					context.PropertyDescriptor.ResetValue(context.Instance);
					return null;
				}
			}

			return null;
		}

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
		}
	}
}
