/*
 * Shows one data view attribute as a row in the structure editor. It wraps the DataViewAttribute
 * data and shows a formula image or a plain image. It refuses indent and unindent, and it builds
 * its own cells for the name and description columns. Through ITypedItem it exposes the attribute
 * behind it as a typed object, or null when the item carries no DataViewAttribute.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.DataViewEditor.Common.Items;

namespace Jalnora.Packages.Editors.DataViewEditor.Structure.Items
{
    class DataViewAttributeItem : StructItem, Jalnora.Packages.Editors.Common.Items.ITypedItem
    {
        public DataViewAttributeItem(DataViewStructureEditor editor, DataViewAttribute data)
            : base(editor, DataViewEditor.Structure.ItemKind.DataViewAttribute, data)
        {
        }

        public DataViewStructureEditor Editor
        {
            get { return base.Editor as DataViewStructureEditor; }
        }

        public DataViewAttribute DataViewAttributeData
        {
            // The as cast gives null when Data is of another type; IsFormula and TypedObject both
            // check for that null.
            get { return this.Data as DataViewAttribute; }
        }

        public bool IsFormula
        {
            get { return this.DataViewAttributeData != null && this.DataViewAttributeData.IsFormula; }
        }

        public override string GetImageKey()
        {
            // The plain attribute image is the default, and only formula attributes switch to the
            // formula image.
            string image = ItemImage.DataViewAttribute;
            if (this.IsFormula)
            {
                image = ItemImage.DataViewAttributeFormula;
            }
            return image;
        }

        /// <summary>
        /// Refusing indent and unindent keeps an attribute row at its own nesting level.
        /// </summary>
        public override bool CanIndent()
        {
            return false;
        }

        public override bool CanUnindent()
        {
            return false;
        }

        protected override StructCell CreateCell(StructColumn column)
        {
            // Columns are matched by their exact name text, so any other name, a renamed column
            // included, gets the base cell.
            switch (column.Name)                
            {
                case "Internal Name":
                    return new DataViewEditor.Structure.Cells.DataViewAttributeInternalNameCell(this, column);
                case "External Name":
                    return new DataViewEditor.Structure.Cells.DataViewAttributeExternalNameCell(this, column);
                case "Description":
                    return new DataViewEditor.Structure.Cells.DataViewAttributeDescriptionCell(this, column);
                default:
                    return base.CreateCell(column);
            }
        }

        public Jalnora.Elderen.Common.ITypedObject TypedObject
        {
            get { return (this.DataViewAttributeData != null ? this.DataViewAttributeData.Attribute : null); }
        }
    }
}
