/*
 * Tracks the table cell where the next inserted item goes, together with an option saying whether
 * inserting adds a cell, a row or a column. Next advances the position after each insert and,
 * except with AddRow, skips cells the pattern table reports as occupied.
 */
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class InsertPosition
	{
		InsertOption m_Option;

		public InsertPosition()
		{
		}

		public InsertPosition(int column, int row)
		{
			this.Column = column;
			this.Row = row;
		}

		public InsertPosition(int column, int row, InsertOption option)
		{
			this.Column = column;
			this.Row = row;
			m_Option = option;
		}
		
		public InsertPosition(TableLayoutPanelCellPosition pos)
		{
			this.Column = pos.Column;
			this.Row = pos.Row;
		}

		public void Set(int column, int row, InsertOption option)
		{
			this.Column = column;
			this.Row = row;
			m_Option = option;
		}

		public void Next(PatternInstanceElement table)
		{
			//Recalculate the position
			if (this.m_Option == InsertOption.AddCell)
			{
				this.Column++;
				return;
			}
			else
			{
				this.Row++;
				// AddColumn applies to the first insert only; later items fill downward as with
				// None.
				if (this.m_Option == InsertOption.AddColumn)
					this.m_Option = InsertOption.None;
			}
			if (this.m_Option != InsertOption.AddRow)
			{
				// From row 2, Row becomes 3; if row 3 is occupied and row 4 free, it ends at 4.
				while (table != null && !PatternTableHelper.IsFreePatternCell(table, this))
					this.Row++;
			}
		}

		public int Column { get; private set; }
		public int Row { get; private set; }
		public TableLayoutPanelCellPosition TablePosition { get { return new TableLayoutPanelCellPosition(this.Column, this.Row); } }
		public bool AddColumn { get { return m_Option == InsertOption.AddColumn; } }
		public bool AddRow { get { return m_Option == InsertOption.AddRow; } }
		public bool AddCell { get { return m_Option == InsertOption.AddCell; } }
		public bool None { get { return m_Option == InsertOption.None; } }
	}
}
