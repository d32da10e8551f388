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

		/// <summary>
		/// Set in the constructors of the derived editors (431's condition, 168's data selector
		/// condition and formula editors): the cell is then edited in a button edit, its button shown.
		/// </summary>
		public bool ShowButton { get; set; }

		protected override RepositoryItem CreateRepositoryItem()
		{
			return ShowButton ? new RepositoryItemButtonEdit() : new RepositoryItemTextEdit();
		}
	}
}
