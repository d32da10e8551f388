/*
 * The top row of the structure tree. It wraps the table being shown, and its Name cell formats the
 * table's name.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Items
{
    internal class RootItem : StructItem, Packages.Editors.Common.Items.ITypedItem
    {
        /// <summary>
        /// The table passed here is what RootNameCell later reads through TableData.
        /// </summary>
        public RootItem(TableStructureEditor editor, Jalnora.Elderen.Common.Objects.Table data)
            : base(editor, ItemKind.Root, data)
        {
        }

        public new TableStructureEditor Editor
        {
            get { return base.Editor as TableStructureEditor; }
        }

        /// <summary>
        /// The as cast gives null if the stored data is not a Table, and RootNameCell checks for
        /// that case.
        /// </summary>
        public Jalnora.Elderen.Common.Objects.Table TableData
        {
            get { return base.Data as Jalnora.Elderen.Common.Objects.Table; }
        }

        public override string GetImageKey()
        {
            return ItemImage.Root;
        }

        #region Create Cell

        /// <summary>
        /// The Name column gets RootNameCell. Other columns fall back to the base StructItem.
        /// </summary>
        protected override StructCell CreateCell(StructColumn column)
        {
            string columnName = column.Name;

            if (columnName == "Name")
            {
                return new Cells.RootNameCell(this, column);
            }

            return base.CreateCell(column);
        }

        #endregion

        #region ITypedItem Members

        /// <summary>
        /// The root exposes no typed object. Types are shown only on attribute rows.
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
