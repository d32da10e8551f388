/*
 * Property grid editor that opens a folder browser as a modal dialog over the main window and
 * returns the selected path as the new value.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace Jalnora.Architecture.UI.Framework.TypeEditors
{
    public class DirectoryUITypeEditor : UITypeEditor
	{
        FolderBrowserDialog m_dialog;
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // With no service provider, or no editor service from it, the incoming value is
            // returned unchanged.
            if (provider != null)
            {
                IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                if (svc == null)
                {
                    return value;
                }

                // The dialog is created once per editor instance and reused, so it keeps its state
                // between edits.
                if (m_dialog == null)
                {
                    InitializeDialog();
                }

                m_dialog.ShowDialog(Services.UIServices.Environment.MainWindow);
                value = m_dialog.SelectedPath;				
            }

            return value;
        }

        private void InitializeDialog()
        {   
            m_dialog = new FolderBrowserDialog();
            m_dialog.ShowNewFolderButton = true;
        }

        /// <summary>
        /// Modal style makes the property grid offer a button that opens EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        /// <summary>
        /// No painted preview of the value is drawn in the grid.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }
	}
}
