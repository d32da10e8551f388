/*
 * Opens a modal dialog for editing a ClassPathType's list of paths from the property grid. A
 * ReadonlyClassPathType opens the dialog in read-only mode and is never replaced. For other
 * values, OK yields a new ClassPathType built from the edited list, and Cancel keeps the old
 * value.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Jalnora.Elderen.Common.CustomTypes;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    /// <summary>
    /// Summary description for ClassPathTypeEditor.
    /// </summary>
    public class ClassPathTypeEditor : UITypeEditor
    {
        #region Overhrides

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                // Without the editor service, no dialog is shown and the value is returned
                // unchanged.
                if (edSvc == null)
                {
                    return value;
                }
                bool isReadonly = false;
                if (value is ReadonlyClassPathType)
                {
                    isReadonly = true;
                }
                using (ClassPathTypeEditorControl classPathTypeEditorControl = new ClassPathTypeEditorControl(isReadonly))
                {
                    // Any value that is not a ClassPathType passes null, which the control loads
                    // as an empty list.
                    classPathTypeEditorControl.PathList = (value != null && value is ClassPathType) ? (value as ClassPathType).PathList : null;
                    if (classPathTypeEditorControl.ShowDialog(Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.MainWindow) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!isReadonly)
                            value = new ClassPathType(classPathTypeEditorControl.PathList);
                    }
                }
            }

            return value;
        }

        #endregion

        #region Overrides

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        #endregion
    }
}
