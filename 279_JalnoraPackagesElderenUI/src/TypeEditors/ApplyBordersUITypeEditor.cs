/*
 * Hosts a drop-down editor for an ApplyBorders property value. EditValue finds the Windows Forms
 * editor service, shows an ApplyBordersTypeEditorControl in the drop-down and returns the
 * control's Value. With no provider or no service, the incoming value comes back unchanged.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using Jalnora.Elderen.Common.Parts;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Parts.Layout;

using Jalnora.Architecture.UI.Framework.Helpers;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    internal class ApplyBordersUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider != null ? provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService : null;
            if (service != null)
            {
                using (ApplyBordersTypeEditorControl control = new ApplyBordersTypeEditorControl())
                {
                    // Start must run before DropDownControl. DropDownControl blocks until the
                    // drop-down closes, so Value is read only after the user finishes, and before
                    // End and disposal.
                    control.Start(service, (ApplyBorders)value);
                    service.DropDownControl(control);
                    value = control.Value;
                    control.End();
                }
            }
            return value;
        }

    }
}
