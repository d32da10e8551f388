/*
 * The row that groups logical (formula) attributes in the structure tree. It carries no data of
 * its own and shows a fixed caption in the Name column.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Items
{
    internal class LogicalAttributesItem : StructItem, Packages.Editors.Common.Items.ITypedItem
    {
        /// <summary>
        /// Null is passed as data, so TableData here is always null.
        /// </summary>
        public LogicalAttributesItem(TableStructureEditor editor)
            : base(editor, ItemKind.LogicalAttributes, null)
        {
        }

        public new TableStructureEditor Editor
        {
            get { return base.Editor as TableStructureEditor; }
        }

        public Jalnora.Elderen.Common.Objects.Table TableData
        {
            get { return base.Data as Jalnora.Elderen.Common.Objects.Table; }
        }

        /// <summary>
        /// The key must match an icon registered in TableStructureEditor.DefineIcons.
        /// </summary>
        public override string GetImageKey()
        {
            return ItemImage.LogicalAttributes;
        }

        #region Create Cell

        /// <summary>
        /// Only the Name column has a custom cell. Other columns fall back to the base StructItem.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            string columnName = column.Name;

            if (columnName == "Name")
            {
                return new Cells.LogicalAttributesNameCell(this, column);
            }

            return base.CreateCell(column);
        }

        #endregion

        #region ITypedItem Members

        /// <summary>
        /// No typed object stands behind the group, so type-based features have nothing to read.
        /// </summary>
        public Jalnora.Elderen.Common.ITypedObject TypedObject
        {
            get
            {
                return null;
            }
        }

        #endregion
    }
}
