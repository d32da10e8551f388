using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for simple text that cannot be edited by the user.
	/// </summary>
	public class ReadOnlyTextItemEditor : StructItemEditor
	{
		/// <summary>
		/// Constructs the read-only item editor.
		/// </summary>
		/// <param name="editor">The structured editor.</param>
		public ReadOnlyTextItemEditor(StructEditor editor) : base(editor) { }

		/// <summary>
		/// Unique key for this item editor.
		/// </summary>
		public static string Key
		{
			get { return "ReadOnlyTextItemEditor"; }
		}

		/// <summary>
		/// Creates a repository item for a text item editor that is read-only.
		/// </summary>
		/// <returns>The read-only text item editor.</returns>
		protected override RepositoryItem CreateRepositoryItem()
		{
			RepositoryItemTextEdit textEditor = new RepositoryItemTextEdit();
			textEditor.ReadOnly = true;

			return textEditor;
		}
	}
}
