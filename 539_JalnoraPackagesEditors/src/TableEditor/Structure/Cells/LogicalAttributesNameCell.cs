/*
 * Shows a fixed, localized caption in the Name column of the logical attributes group row. The
 * cell can be read but not written.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;
using Resources = Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.TableEditor.Structure.Cells
{
    class LogicalAttributesNameCell : Packages.Editors.Common.Cells.NameCell<LogicalAttributesItem>
    {

        public LogicalAttributesNameCell(LogicalAttributesItem item, StructColumn column)
            : base(item, column)
        {
        }

        public override bool CanRead()
        {
            return true;
        }

        public override bool CanWrite()
        {
            return false;
        }

        /// <summary>
        /// The value never depends on the item, because the group row carries no data.
        /// </summary>
        public override object Value
        {
            get
            {
                return Resources.Messages.LogicalAttributesNameCellValue;
            }
            // Assigned values are dropped, which matches CanWrite returning false.
            set
            {
                
            }
        }
    }
}
