/*
 * Describes a grid container. LayoutConverter sets Rows and Cols, appends one RowStyle and
 * ColumnStyle unit per track, and fills cells through the indexer.
 */
using System.Collections.Generic;

namespace LayoutEngines
{
    public interface IRectangleTableContainer : IRectangleContainer
    {
        IList<IUnit> RowStyle { get; set; }
        IList<IUnit> ColumnStyle { get; set; }
        int Rows { get; set; }
        int Cols { get; set;  }
        IRectangle this[int row, int col] { get; set; }
        IList<IRectangle> RowItems(int row);
        IList<IRectangle> ColItems(int col);
    }
}
