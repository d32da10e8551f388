/*
 * Property-grid editor that opens the exception domains dialog modally through the environment
 * service and returns the dialog's Value. The result replaces the value however the dialog was
 * closed, and it is null when no named domain remains.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ExceptionDomainsUITypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // A value that is not ExceptionDomains opens the dialog with an empty list.
            using (ExceptionDomainsEditorControl editor = new ExceptionDomainsEditorControl(value as ExceptionDomains))
            {
                UIServices.Environment.ShowModalDialog(editor);
                value = editor.Value;
            }
            return value;
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

    }
}
