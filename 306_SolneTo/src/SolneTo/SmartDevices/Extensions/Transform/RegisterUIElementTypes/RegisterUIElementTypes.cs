/*
 * Records which kinds of UI element a component uses in its UsedUIElements list. At the root path
 * the visitor caches the root node as the container. For every cell layout it visits, it adds a
 * key built from the cell type. For data, grid and table cells, that key also includes the inner
 * control type or table type. A key already in the list is not added again.
 */
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.RegisterUIElementTypes
{
    public class RegisterUIElementTypes : MetadataVisitor
    {
        private AUIElementContainer component;

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/")
            {
                component = RootNode as AUIElementContainer;
            }
            if (o is WWCellLayout)
            {
                WWCellLayout cell = o as WWCellLayout;
                // Cells with a null CellType are skipped, and each computed key is stored at most
                // once.
                if (!component.UsedUIElements.Contains(cell.CellType) && cell.CellType != null)
                {
                    string controlType = getControlType(cell);
                    if (!component.UsedUIElements.Contains(controlType))
                    {
                        component.UsedUIElements.Add(controlType);
                    }
                }
            }
            return false;
        }

        private string getControlType(WWCellLayout cell)
        {
            if (cell is WWCellLayout_Data)
            {
                // A data cell with CellType "Data" and control type "Edit" gives "Data-Edit". Cell
                // kinds other than data, grid and table fall back to the bare CellType.
                return string.Format("{0}-{1}", cell.CellType, (cell as WWCellLayout_Data).Data.ControlType);
            }
            else if (cell is WWCellLayout_Grid)
            {
                return string.Format("{0}-{1}", cell.CellType, (cell as WWCellLayout_Grid).Grid.ControlType);
            }
            else if (cell is WWCellLayout_Table)
            {
                return string.Format("{0}-{1}", cell.CellType, (cell as WWCellLayout_Table).Table.TableType);
            }
            return cell.CellType;
        }
    }
}
