/*
 * Opens the GridColumns dialog for the grid whose property is being edited. Only an instance that
 * implements IGridControl gets the dialog. EditValue returns null in every case, so no value is
 * taken from the dialog's result.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class ColumnsReferenceUITypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IGridControl gridControl = context.Instance as IGridControl;

            if (gridControl != null)
            {
                using (GridColumns dlg = new GridColumns(gridControl))
                {
                    dlg.ShowDialog(UIServices.Environment.MainWindow);
                }
            }

            return null;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
    }
}
