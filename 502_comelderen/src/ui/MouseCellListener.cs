/*
 * Turns mouse clicks on a subfile grid into selection and cursor changes on the GXSubfileBase
 * passed in. Press and release are forwarded as button state. A click runs doClick, which first
 * handles hits reported by rowClick as selection only. Next it handles clicks that cannot move
 * into a cell, which may append a new line. Ordinary cell clicks are validated and move the
 * cursor, then adjust the selection, and finally run the column's action, or eventEnter on a
 * double click.
 */
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public  class MouseCellListener : IMouseListener
	{
		private GXSubfileBase super;
		public MouseCellListener(GXSubfileBase subfile)
		{
			this.super = subfile;
		}

		private  void  doClick(IMouseEvent e)
		{
			// Clicks are ignored while loading or when they fall below the title plus the visible
			// rows; for example, a title of 20 and 10 rows of 18 give a limit of 200 unscaled
			// pixels.
			if (super.isLoading())
				return ;
			if (e.getUnscaledY() >(super.titleHeight + (super.getScreenRows() * super.getRowHeight())))
				return ;
			int pos = super.rowClick(e.getUnscaledX(), e.getUnscaledY());
			// A non-negative pos is handled as a selection change only, and the cursor is not
			// moved.
			if (pos >= 0)
			{
				if (super.isShiftPressed)
				{
					
					super.selectRange(pos);
					super.isShiftPressed = false;
				}
				else
				{
					// A plain click clears other selections first, while a Ctrl click repaints the
					// current row and adds the clicked row.
					if (!super.isControlPressed)
						super.deselectAll();
					else
						super.paintSelected(super.currentDataPoint.row);
					
					super.selectWholeRow(pos);
				}
				e.consume();
				return ;
			}
			
			
			// The target cell comes from the panel's grid position, combined with the current
			// scroll offsets.
			ScreenPoint p = new ScreenPoint(super, super.m_Panel.grdYToRow(0, 0), super.m_Panel.grdXToCol(0, 0), super.currentScreenPoint.firstLine, super.currentScreenPoint.firstColumn);
			// If colClick reports a hit, the current cell fails validation or the change is
			// refused, the cursor is not moved to the clicked cell.
			if (super.colClick(e.getUnscaledX(), e.getUnscaledY()) || !super.rowCells[super.currentDataPoint.col].isValid() || !super.validChangeCell(p.getDataPoint()))
			{
				super.m_Panel.requestFocus();
				// Past the left border, and when a line can be added, the cursor steps through the
				// remaining columns of its row, stopping if a move is cancelled, then issues
				// further moves and repaints with the new line.
				if (e.getX() > super.getLeftBorderSize() && super.canAddLines())
				{
					if (super.currentDataPoint.row != p.getDataPoint().row)
					{
						for (int i = super.currentDataPoint.col; i < super.columns.Length; i++)
						{
							super.moveTo(5, false, false);
							if (super.moveCancelled())
								return ;
						}
					}
					
					super.moveTo(8, false, false);
					for (int i = super.currentDataPoint.col; i > super.getFirstVisibleColumnLeft(); i--)
						super.moveTo(6, false, false);
					super.moveTo(1, false, false);
					super.repaint(ISubfilePaintType.ADDED_NEWLINE);
				}
				else
				{
					super.autoRefresh();
				}
				e.consume();
				return ;
			}
			super.lastDataPoint = super.currentDataPoint;
			// executeIsValid may return a point other than the one requested, which is checked
			// below.
			DataPoint targetPoint = super.executeIsValid(p.getDataPoint());
			// A Ctrl click in range mode only changes row selection and leaves the cursor in
			// place, first selecting the previous row if nothing is selected yet.
			if (super.isControlPressed && super.shiftSelectsRange())
			{
				if (targetPoint.row != super.lastDataPoint.row)
				{
					if (!super.getElementAt(super.lastDataPoint.row).isSelected() && super.getCountSelected() == 0)
						super.selectWholeRow(super.lastDataPoint.row);
					
					super.selectWholeRow(targetPoint.row);
				}
				else
				{
					super.selectWholeRow(super.lastDataPoint.row);
				}
				return ;
			}
			else if (!super.isShiftPressed && super.shiftSelectsRange())
				super.deselectAll();
			super.hideEdit();
			super.setCurrentPosition(targetPoint);
			// If validation sent the cursor elsewhere, the handler refreshes and stops.
			if (!targetPoint.equals(p.getDataPoint()))
			{
				super.m_Panel.requestFocus();
				super.autoRefresh();
				e.consume();
				return ;
			}
			
			int col = super.screenToDataColumn(super.currentDataPoint.firstColumn, super.gridXToCol(e.getX()));
			if (super.currentScreenPoint.getRow() < super.getDataRows() && !e.isPopupTrigger())
			{
				if (super.currentDataPoint.row != super.lastDataPoint.row && !super.isShiftPressed && !super.isControlPressed)
					super.deselectAll();
				
				int from = super.getSelectFrom(super.lastDataPoint.row);
				if (super.currentDataPoint.row != from && super.isShiftPressed && super.shiftSelectsRange())
				{
					super.selectRange(from, super.currentDataPoint.row);
				}
				
				int firstColumn = super.currentDataPoint.firstColumn;
				// When the target column's right edge lies past the width, the columns scroll so
				// that it becomes visible.
				if (super.getWidthToCol(col) + super.columnWidth(col) > super.getWidth())
				{
					firstColumn = super.getFirstVisibleColumnRight(col, true);
					super.setColumnsVisibleLeft(firstColumn);
				}
				
				int oldRow = super.lastDataPoint.row;
				super.changeCurrentCell(new DataPoint(super, super.currentDataPoint.row, col, super.currentDataPoint.firstLine, firstColumn));
				
				// Entering an empty last row at a column other than the first reruns validation as
				// if coming from column 0, and moves to wherever that lands.
				if ((oldRow != super.currentDataPoint.row) && (super.currentDataPoint.row == super.getDataRows() - 1) && (super.currentDataPoint.col != 0) && (super.getCurrentElement().isEmpty()))
				{
					super.lastDataPoint = new DataPoint(super, super.currentDataPoint.getRow(), 0, super.currentDataPoint.getFirstLine(), super.currentDataPoint.getFirstColumn());
					DataPoint moveTo = super.executeIsValid(super.currentDataPoint);
					super.lastDataPoint = super.currentDataPoint;
					super.changeCurrentCell(moveTo);
				}
				
				super.showEdit();
				if (super.rowCells[super.currentDataPoint.col].getGXComponent() is GXCheckBox && super.columns[super.currentDataPoint.col].getEnabled() != 0  &&  super.columns[super.currentDataPoint.col].isAccepted())
				{
					GXCheckBox w = (GXCheckBox) super.rowCells[super.currentDataPoint.col].getGXComponent();
					w.setStateEvent( ! w.getState());
				}
				if (pos < 0 && !super.columns[super.currentDataPoint.col].isAccepted() && ClientPreferences.getSELECTWHOLEROW())
					super.selectWholeRow(super.currentDataPoint.row);
				// A double click runs eventEnter instead of the column's action.
				if (e.getClickCount() >= 2)
				{
					super.eventEnter();
					e.consume();
					return ;
				}
				
				super.columns[col].doAction();
			}
		}
		
		public  void  mouseClicked(IMouseEvent e)
		{
			doClick(e);
		}
		
		public  void  mouseEntered(IMouseEvent e)
		{
		}

		public  void  mouseExited(IMouseEvent e)
		{
		}
		
		public  void  mousePressed(IMouseEvent e)
		{
			super.buttonPressed(e.getUnscaledX(), e.getUnscaledY(), true);
		}
		
		public  void  mouseReleased(IMouseEvent e)
		{
			super.buttonPressed(e.getUnscaledX(), e.getUnscaledY(), false);
		}
	}
}
