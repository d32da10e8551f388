/*
 * Drag and drop for the data selector editor. Dragged condition data is reported as a condition
 * item, and dropping it moves the condition within the data selector and reloads the tree.
 */
using Jalnora.Packages.Editors.Items;
using Jalnora.Common.Controls.Editors;
using Jalnora.Editors.Common;
using System.Windows.Forms;

namespace Jalnora.Packages.Editors.DataSelector
{
	partial class DataSelectorEditor : StructPartEditor
	{
		#region "Drag and Drop"

		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			if (data.GetData(typeof(DataSelectorConditionDragData)) != null)
				return ItemKind.Condition;

			return base.GetDraggedDataKind(data);
		}

		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			bool res = base.DropData(dropOver, data);

			DataSelectorConditionDragData dragData = data.GetData(typeof(DataSelectorConditionDragData)) as DataSelectorConditionDragData;

			if (dragData != null)
			{
				// A null drop target moves the condition to index 0.
				dragData.MoveCondition(this.DataSelector, dropOver == null ? 0 : dropOver.GetDropIndex() - 2);

				this.Edit();
				this.ReloadStructure(GetRootItem(), true);
			}

			return res;
		}


		#endregion
	}
}
