/*
 * A UITypeEditor whose behaviour is fixed by the control type and file filter given to its
 * constructor. GetEditStyle reports Modal for the OtherEditor and RichTextEditor types and None
 * for any other type. For RichTextEditor, EditValue shows an open-file dialog filtered by the file
 * filter and turns the chosen path into the new value. Every other control type gets an empty
 * string back from EditValue.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.ReverseEngineering.Data.EditorFactory;

namespace Jalnora.ReverseEngineering.Controls.UITypeEditors
{
    public class CustomPropertyEditor : UITypeEditor
    {
        private ControlTypes controlType;
        private FileFilters fileFilter;
        public CustomPropertyEditor(ControlTypes ctlType, FileFilters fFilter)
        {
            this.controlType = ctlType;
            this.fileFilter = fFilter;
        }
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (controlType == ControlTypes.RichTextEditor)
            {
                using (OpenFileDialog ofd = new OpenFileDialog())
                {                    
                    // Any filter other than Xml, Zip or Access leaves the dialog's Filter unset.
                    if (fileFilter == FileFilters.Xml)
                    {
                        ofd.Filter = Resources.Messages.filterXml;
                    }
                    else if (fileFilter == FileFilters.Zip)
                    {
                        ofd.Filter = Resources.Messages.filterZip;
                    }
                    else if (fileFilter == FileFilters.Access)
                    {
                        ofd.Filter = Resources.Messages.filterAccess;
                    }
                    ofd.ShowReadOnly = false;
                    // CheckFileExists is off, so a file name that does not exist yet can be
                    // chosen, but its folder must exist.
                    ofd.CheckFileExists = false;
                    ofd.RestoreDirectory = true;
                    ofd.CheckPathExists = true;                    
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        if (fileFilter == FileFilters.Xml || fileFilter == FileFilters.Access)
                        {
                            value = ofd.FileName;
                        }
                        else if (fileFilter == FileFilters.Zip)
                        {
                            // Zip paths build up a list: an empty or whitespace value becomes the
                            // chosen path, and otherwise the path is appended after a semicolon,
                            // so "a.zip" plus a chosen b.zip gives "a.zip;b.zip".
                            if (value == null || value.ToString().Trim().Equals(""))
                            {
                                value = ofd.FileName;
                            }
                            else
                            {
                                value = value.ToString() + ";" + ofd.FileName;
                            }                            
                        }                        
                    }
                    // A cancelled dialog, or a filter other than Xml, Access or Zip, returns the
                    // value unchanged.
                    return value;
                }
            }
            else
                return "";
        }
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            switch (controlType)
            {
                case ControlTypes.OtherEditor:
                    return UITypeEditorEditStyle.Modal;
                case ControlTypes.RichTextEditor:
                    return UITypeEditorEditStyle.Modal;
                default:
                    return UITypeEditorEditStyle.None;
            }
        }

    }
}
