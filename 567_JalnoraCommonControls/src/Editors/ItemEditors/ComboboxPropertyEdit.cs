using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// The edit control of <see cref="RepositoryItemComboboxProperty"/>; knows the editor it edits
	/// a cell of.
	/// </summary>
	public class ComboboxPropertyEdit : ComboBoxEdit
	{
		public ComboboxPropertyEdit(RepositoryItem properties) : base(properties) { }

		internal StructEditor StructEditor { get; set; }
	}
}
