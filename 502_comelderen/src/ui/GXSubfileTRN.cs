/*
 * A subfile that loads every row at once (m_loadAll is set and loaderEof returns true) and lets
 * the user edit, insert and toggle-delete rows in place. Loading is bracketed by two calls.
 * startLoad clears the data, the selection count, the cells and the cursor. Rows then go in
 * through addElement, which stores a clone of each row as its original. endLoad moves to the top
 * and makes sure at least one line exists. getItemCount prunes trailing empty rows, and
 * canAddLines allows a new blank line when the last row is non-empty or differs from lastElement.
 */
using System;
using com.elderen.uifactory;
namespace com.elderen.ui
{
	public  class GXSubfileTRN : GXSubfileBase
	{
		public GXSubfileTRN(GXSubfileFlow flow, GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent, int x, int y, int w, int h, int rowHeight) : base(flow, columnDefinition, rowsVisible, titleHeight, gxparent, x, y, w, h, rowHeight, true)
		{
			m_loadAll = true;
		}
		
		public override void autoRefresh()
		{
		}
		
		public  void  refresh()
		{
		}
		
		public override GXSubfileElement getCurrentElement()
		{
			// With no valid row but data present, this falls back to the last element; for
			// example, row -1 with 3 rows returns element 2.
			if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
				return getElementAt(subfData.size() - 1);
			if (inValidRow())
			{
				GXSubfileElement element = getSelectedElement();
				// Copies the editor's value for the current column into the element, so the caller
				// sees the edit before it is stored.
				element.setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
				// On the last row, a value that differs from lastElement in the current column
				// marks the row as user-modified.
				if (currentDataPoint.row == getDataRows() - 1 && lastElement != null)
				{
					if (element.compareTo(lastElement, currentDataPoint.col) != 0)
						element.setUserModified(true);
				}
				return element;
			}
			// With no valid row and no data, this returns a fresh element from the flow that is
			// not stored in the subfile.
			return flow.getNewSubfileElement();
		}
		
		public override GXSubfileElement getCurrentElementNoSet()
		{
			if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
				return getElementAt(subfData.size() - 1);
			if (inValidRow())
				return getSelectedElement();
			// Unlike getCurrentElement, this returns null instead of a new element.
			return null;
		}
		
		public override void  addElement(GXSubfileElement element)
		{
			base.addElement(element);
			try
			{
				// Keeps a shallow snapshot of the row as it was added; if cloning fails, the
				// exception is swallowed and original stays unset.
				element.setOriginal((GXSubfileElement) element.clone());
			}
			catch (System.Exception)
			{
			}
		}
		
		protected override bool isRefreshKeep()
		{
			return false;
		}
		
		public override void  deleteLine()
		{
			if (inValidRow())
			{
				// Toggles deletion: a deleted row is restored, and any other row is marked
				// deleted.
				getSelectedElement().setDeleted(getSelectedElement().isDeleted() == 0);
				repaint();
			}
		}

		protected override void  setSelectionDeleted()
		{
			// Does nothing when there is no workpanel or when the transaction is in "DSP" mode.
			if (wkp != null && !((GXTransaction) wkp).Gx_mode.Equals("DSP"))
			{
				
				bool b = false;
				for (int i = 0; i < getDataRows(); i++)
				{
					GXSubfileElement element = getElementAt(i);
					if (element.isSelected())
					{
						b = true;
						if (parentWorkpanel != null)
						{
							// Before the toggle, a row that is not yet deleted calls the parent's
							// delete-line handler, and a deleted row is revalidated.
							if (element.isDeleted() == 0)
								parentWorkpanel.deleteLineHandler((System.Object) getIComponent());
							else
								validateSubfileElement();
						}
						element.setDeleted(element.isDeleted() == 0);
					}
				}
				// When no row is selected, the current row is toggled instead.
				if (!b)
					deleteLine();
				else
					repaint();
			}
		}
		
		public override bool loaderEof()
		{
			return true;
		}
		
		public  void  refreshLineValue(GXSubfileElement element)
		{
			if (element.getReference() >= 0)
			{
				// Puts the element back at its own index; an element with a negative reference is
				// skipped.
				subfData.setElementAt(element, element.getReference());
				if (isLineVisible(element.getReference()))
				{
					element.setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
					paintRow(element.getReference());
				}
			}
		}
		
		public override void  setFocus()
		{
			// Keeps isCursorVisible unchanged across hideEdit.
			bool show = isCursorVisible;
			hideEdit();
			isCursorVisible = show;
			if (!inValidRow())
				setCurrentPosition(new DataPoint(this, 0, 0, 0, 0));
			
			m_Panel.requestFocus();
			if (subfData.size() > 0)
				setEditVisible();
			setFocusCalled = true;
		}
		
		public  void  startLoad()
		{
			hideEdit();
			subfData.removeAllElements();
			selectionCount = 0;
			for (int i = 0; i < rowCells.Length; i++)
				rowCells[i].Clear();
			
			currentDataPoint = new DataPoint(this, 0, 0, 0, 0);
			currentScreenPoint = new ScreenPoint(this, 0, 0, 0, 0);
		}
		
		public  void  endLoad(GXSubfileElement newElement)
		{
			changeCurrentCell(moveTop(), setFocusCalled);
			repaint();
			// After trailing empty rows are pruned, an empty subfile gets one new line, built from
			// the supplied element when one is given.
			if (getItemCount() == 0)
			{
				if (newElement != null)
					addNewLine(newElement);
				else
					addNewLine();
			}
			if (getSelectedElement() != null)
			{
				getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			}
		}
		
		public  void  endLoad()
		{
			endLoad(null);
		}
		
		public  int getItemCount()
		{
			// Scans from the end and removes empty rows until it finds a non-empty one,
			// decrementing selectionCount for each selected row removed; for example, rows [A,
			// empty, empty] shrink to [A] and the method returns 1.
			for (int i = subfData.size() - 1; i >= 0; i--)
			{
				if (!((GXSubfileElement) subfData.elementAt(i)).isEmpty())
					break;
				
				if (elementAt(i).isSelected())
					selectionCount--;
				subfData.removeElementAt(i);
			}
			
			return subfData.size();
		}
		
		public  GXSubfileElement elementAt(int idx)
		{
			return (GXSubfileElement) subfData.elementAt(idx);
		}
		
		protected override DataPoint rowDown()
		{
			return moveDown(1);
		}
		
		protected override DataPoint pageDown()
		{
			return null;
		}
		
		public override void  adjustmentValueChanged(IAdjustmentEvent e)
		{
			hideEdit();
			if (isManualScrolling || isPainting)
			{
				isManualScrolling = false;
				return ;
			}
			
			int firstLine = currentDataPoint.firstLine;
			// Each scrollbar adjustment type is forwarded as a moveTo code; any type not listed is
			// ignored.
			switch (e.getAdjustmentType())
			{
				
				case 2: 
					moveTo(2, false, false);
					break;
				
				case 3: 
					moveTo(4, false, false);
					break;
				
				case 1: 
				case 4: 
					moveTo(3, false, false);
					break;
				
				case 5: 
					this.hideEdit();
					moveTo(1, false, false);
					break;
				
				case 6: 
				case 200: 
					firstLine = vbarVert.getValue();
					// Clamps the first line so the last screen is full; for example, 20 data rows,
					// 8 screen rows and a scrollbar value of 15 give 12.
					if (firstLine + getScreenRows() >= getDataRows())
						firstLine = getDataRows() - getScreenRows();
					this.hideEdit();
					track = true;
					setCurrentPosition(new DataPoint(this, firstLine, currentDataPoint.col, firstLine, currentDataPoint.firstColumn));
					track = false;
					break;
				
				default: 
					break;
				
			}
		}

		public override bool canAddLines()
		{
			if (getEnabled() == 0)
				return false;
			if (getDataRows() == 0)
				return true;
			return !((GXSubfileElement) subfData.elementAt(getDataRows() - 1)).isEmpty() ||
				(lastElement != null &&
				currentDataPoint.row == getDataRows() - 1 &&
				((GXSubfileElement) subfData.elementAt(getDataRows() - 1)).compareTo(lastElement, currentDataPoint.col) != 0);
		}
		
		protected override bool canDelContent()
		{
			return false;
		}
		
		protected override bool canMoveDownAutomatically()
		{
			// Moving down automatically is allowed when a line can be added or the cursor is above
			// the last row.
			return canAddLines() || currentDataPoint.row < getDataRows() - 1;
		}
		
		public override void  addNewLine()
		{
			addNewLine(flow.getNewSubfileElement());
		}
		
		public  void  addNewLine(GXSubfileElement newElement)
		{
			addElement(newElement);
			// The new row is marked inserted, and lastElement is cleared, so canAddLines judges it
			// only by emptiness.
			newElement.setInserted();
			lastElement = null;
			repaint(ISubfilePaintType.ADDED_NEWLINE);
		}
		
		protected override void  deleteNewLine(GXSubfileElement e)
		{
		}
		
		public override bool shiftSelectsRange()
		{
			return false;
		}
	}
}
