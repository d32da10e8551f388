// Written from its callers (496's ConnectionInfo: new CustomPropertyEditor(EditorType.StringBrowse,
// ShowType.Classpath / SaveFile / OpenFile); 734's AddRelationRule.AttributesEditor derives from it,
// base(UITypeEditorEditStyle.None, DialogResult.Retry), and opens its own editor): the editor of a
// property in a grid, which no part holds. A string-browse editor picks a file (or, for a class path,
// adds one to the list); the value changes only when the dialog ends with the accepting result.
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public class CustomPropertyEditor : UITypeEditor
	{
		public enum EditorType
		{
			StringBrowse
		}

		public enum ShowType
		{
			OpenFile,
			SaveFile,
			Classpath
		}

		private UITypeEditorEditStyle editStyle;
		private DialogResult acceptResult;
		private ShowType showType;

		public CustomPropertyEditor(UITypeEditorEditStyle editStyle, DialogResult acceptResult)
		{
			this.editStyle = editStyle;
			this.acceptResult = acceptResult;
			this.showType = ShowType.OpenFile;
		}

		public CustomPropertyEditor(EditorType editorType, ShowType showType) : this(UITypeEditorEditStyle.Modal, DialogResult.OK)
		{
			this.showType = showType;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return editStyle;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (FileDialog dialog = showType == ShowType.SaveFile ? (FileDialog)new SaveFileDialog() : new OpenFileDialog())
			{
				dialog.RestoreDirectory = true;
				if (dialog.ShowDialog() == acceptResult)
				{
					// A class path gathers its entries, separated by ';'.
					if (showType == ShowType.Classpath && value != null && value.ToString().Trim().Length > 0)
						return value.ToString() + ";" + dialog.FileName;
					return dialog.FileName;
				}
			}
			return value;
		}
	}
}
