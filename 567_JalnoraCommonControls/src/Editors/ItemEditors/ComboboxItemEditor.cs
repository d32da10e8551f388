using System;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Jalnora.Common.Controls.Editors.ItemEditors
{
	/// <summary>
	/// Item editor for enumerated values: the list holds the values of the cell's enum type.
	/// </summary>
	public class ComboboxItemEditor : StructItemEditor
	{
		public ComboboxItemEditor(StructEditor editor) : base(editor) { }

		public static string Key
		{
			get { return "ComboboxItemEditor"; }
		}

		protected override RepositoryItem CreateRepositoryItem()
		{
			RepositoryItemComboBox combo = new RepositoryItemComboBox();
			combo.TextEditStyle = TextEditStyles.DisableTextEditor;
			return combo;
		}

		public RepositoryItemComboBox RepositoryItem
		{
			get { return base.RepositoryItem as RepositoryItemComboBox; }
		}

		public override void ActivatingEditor(StructCell cell)
		{
			base.ActivatingEditor(cell);

			CustomizeCombobox(RepositoryItem);
		}

		/// <summary>
		/// Written from its callers (the combo item editors of 539's table and data view editors,
		/// 168's ExternalObjectStructureEditor): fills the list for the cell being edited (Cell);
		/// by default the values of the cell's enum type.
		/// </summary>
		protected virtual void CustomizeCombobox(RepositoryItemComboBox combo)
		{
			combo.Items.Clear();
			Type valueType = Cell.ValueType;
			if (valueType != null && valueType.IsEnum)
			{
				foreach (object value in Enum.GetValues(valueType))
				{
					combo.Items.Add(value);
				}
			}
		}
	}
}
