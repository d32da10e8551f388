/*
 * Edits a file path property through an OpenFileDialog and returns the picked path as a new
 * FileType, or the incoming value when the dialog is cancelled or no editor service is available.
 * InitializeDialog prepares the dialog before each showing and is the hook subclasses override
 * after calling the base.
 */
using System;
using System.IO;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class FileTypeUITypeEditor : UITypeEditor
	{
		OpenFileDialog m_dialog;

		/// <summary>
		/// Created on first use and reused by every edit through this editor instance, so a setting
		/// such as InitialDirectory carries over unless InitializeDialog overwrites it.
		/// </summary>
		protected OpenFileDialog Dialog
		{
			get
			{
				if ( m_dialog == null )
				{
					m_dialog = new OpenFileDialog();
				}

				return m_dialog;
			}
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if ( provider != null )
			{
				IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)
					provider.GetService(typeof(IWindowsFormsEditorService));

				if ( edSvc == null )
				{
					return value;
				}


				InitializeDialog(value != null ? value.ToString() : null, context.PropertyDescriptor);
				if ( Dialog.ShowDialog() == DialogResult.OK )
				{
					value = new FileType(Dialog.FileName);
				}
			}

			return value;
		}

		protected virtual void InitializeDialog(string value, PropertyDescriptor prop)
		{
			if ( value != null && value.Trim() != String.Empty )
			{
				// The starting folder follows the current value only when that value's directory
				// exists.
				if ( Directory.Exists(Path.GetDirectoryName(value)) )
				{
					Dialog.InitialDirectory = Path.GetDirectoryName(value);
				}
			}

			Dialog.CheckFileExists = true;
			Dialog.CheckPathExists = true;
			Dialog.Multiselect = false;
			Dialog.RestoreDirectory = true;
			Dialog.Filter = "All files (*.*)|*.*";

			// The first FileTypeFilterAttribute on the property replaces the default all-files
			// filter.
			foreach ( Attribute a in prop.Attributes )
			{
				if ( a is FileTypeFilterAttribute )
				{
					this.Dialog.Filter = ((FileTypeFilterAttribute)a).Filter;
					break;
				}
			}
		}

		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
