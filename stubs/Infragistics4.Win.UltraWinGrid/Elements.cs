// Stand-in for the UI elements of Infragistics.Win.UltraWinGrid (Infragistics4.Win.UltraWinGrid.dll): what the grid
// shows, each element holding its row, cell or column, with the element the mouse last entered.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridUIElement : ControlUIElementBase
    {
        internal UltraGridUIElement(UltraGrid grid) : base(grid, grid) { }
    }

    public class HeaderUIElement : UIElement
    {
        internal HeaderUIElement(UIElement parent, Rectangle rect, UltraGridColumn column)
            : base(parent, rect, parent.Control, column) { Column = column; }

        public UltraGridColumn Column { get; private set; }
    }

    public class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, Rectangle rect, UltraGridRow row)
            : base(parent, rect, parent.Control, row) { Row = row; }

        public UltraGridRow Row { get; private set; }
    }

    public class CellUIElement : UIElement
    {
        internal CellUIElement(UIElement parent, Rectangle rect, UltraGridCell cell)
            : base(parent, rect, parent.Control, cell) { Cell = cell; }

        public UltraGridCell Cell { get; private set; }
    }
}
