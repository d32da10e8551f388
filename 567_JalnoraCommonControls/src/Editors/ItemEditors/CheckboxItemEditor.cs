using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for boolean values.
	/// </summary>
	public class CheckboxItemEditor : StructItemEditor
	{
		public CheckboxItemEditor(StructEditor editor) : base(editor) { }

		public static string Key
		{
			get { return "CheckboxItemEditor"; }
		}

		protected override RepositoryItem CreateRepositoryItem()
		{
			return new RepositoryItemCheckEdit();
		}
	}
}
