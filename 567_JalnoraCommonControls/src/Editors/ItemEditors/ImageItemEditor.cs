using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for image item types.
	/// </summary>
	public class ImageItemEditor : StructItemEditor
	{
		/// <summary>
		/// Constructs the image item editor.
		/// </summary>
		/// <param name="editor">The structured editor.</param>
		public ImageItemEditor(StructEditor editor) : base(editor) { }

		/// <summary>
		/// Unique key for this editor.
		/// </summary>
		public static string Key
		{
			get { return "ImageItemEditor"; }
		}

		/// <summary>
		/// Creates the repository item for this item editor.
		/// </summary>
		/// <returns>The image item editor.</returns>
		protected override RepositoryItem CreateRepositoryItem()
		{
			RepositoryItemPictureEdit picEditor = new RepositoryItemPictureEdit();
			picEditor.AutoHeight = false;
			picEditor.CustomHeight = 14;
			picEditor.BorderStyle = BorderStyles.NoBorder;
			// A single space keeps empty cells blank instead of showing default null text.
			picEditor.NullText = " ";

			return picEditor;
		}
	}
}
