/*
 * Tree node for one condition, with a DataSelectorCondition as its data. The short constructor
 * passes null, and the editor's InitializeItemData then supplies an empty condition. The Name
 * column gets a ConditionNameCell, and the icon is always the condition icon.
 */
namespace Jalnora.Packages.Editors.DataSelector.Items
{
    using global::Jalnora.Common.Controls.Editors;
    using global::Jalnora.Elderen.Common.Parts;

    internal class ConditionItem : StructItem
	{
		public ConditionItem(DataSelectorStructureEditor editor)
			: this(editor, null)
		{
		}

		public ConditionItem(DataSelectorStructureEditor editor, DataSelectorCondition condition)
			: base(editor, ItemKind.Condition, condition)
		{
		}

		public DataSelectorStructureEditor Editor
		{
			get { return base.Editor as DataSelectorStructureEditor; }
		}

		public DataSelectorCondition Condition
		{
			get { return Data as DataSelectorCondition; }
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			if (column.Name == "Name")
				return new ConditionNameCell(this, column);

			return base.CreateCell(column);
		}

		public override string GetImageKey()
		{
			return ItemImage.Condition;
		}
	}
}
