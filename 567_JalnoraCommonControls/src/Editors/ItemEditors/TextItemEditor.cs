using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for plain text.
	/// </summary>
	public class TextItemEditor : StructItemEditor
	{
		public TextItemEditor(StructEditor editor) : base(editor) { }

		public static string Key
		{
			get { return "TextItemEditor"; }
		}

		protected override RepositoryItem CreateRepositoryItem()
		{
			return new RepositoryItemTextEdit();
		}
	}
}
