using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for properties whose type converter gives standard values: the list holds them,
	/// and free text is allowed only when the values are not exclusive.
	/// </summary>
	public class ComboboxPropertyItemEditor : StructItemEditor
	{
		public ComboboxPropertyItemEditor(StructEditor editor) : base(editor) { }

		public static string Key
		{
			get { return "ComboboxPropertyItemEditor"; }
		}

		/// <summary>
		/// Whether text can be typed besides picking a value.
		/// </summary>
		public bool DirectEdit { get; set; }

		protected override RepositoryItem CreateRepositoryItem()
		{
			return new RepositoryItemComboboxProperty();
		}

		public RepositoryItemComboboxProperty RepositoryItem
		{
			get { return base.RepositoryItem as RepositoryItemComboboxProperty; }
		}

		public override void ActivatingEditor(StructCell cell)
		{
			base.ActivatingEditor(cell);

			DirectEdit = true;
			RepositoryItem.Items.Clear();
			ItemPropertyHelper.CustomizeCombobox(this, RepositoryItem);
			RepositoryItem.TextEditStyle = DirectEdit ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
		}

		public override void ActivatedEditor(StructCell cell, BaseEdit edit)
		{
			base.ActivatedEditor(cell, edit);

			ComboboxPropertyEdit combo = edit as ComboboxPropertyEdit;
			if (combo != null)
			{
				combo.StructEditor = Editor;
			}
		}
	}
}
