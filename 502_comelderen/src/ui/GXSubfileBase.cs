/*
 * Implements an editable grid whose rows live in subfData and whose columns are GXColumna objects
 * drawn by a panel from UIFactory, with one floating editor per column (rowCells) placed over the
 * current cell. Navigation works in steps: moveTo or a direct caller builds a target DataPoint,
 * executeIsValid runs the workpanel's focus events column by column and can stop early at a
 * cancelled column, and changeCurrentCell hides the editor, stores the new position, repaints and
 * shows the editor again. currentDataPoint, lastDataPoint, lastElement and lastElementInitialized
 * are the shared state of that sequence. Horizontal scrolling shows or hides columns by width from
 * the first column. Row selection is tracked with selectionCount and an anchor row. Subclasses
 * supply row movement, loading and line insertion.
 */
using System;
using System.Collections;
using System.Drawing;
using com.elderen;
using com.elderen.uifactory;
using com.elderen.util;
using System.Windows.Forms;
namespace com.elderen.ui
{
	public abstract class GXSubfileBase : IAdjustmentListener, IFocusableControl, IGetPanel, IGXSubfile
	{
		/// <summary>
		/// Passed through NetFrame.scaleWidth when both scrollbars are created in init and
		/// setHorizontalScroll1.
		/// </summary>
		public static int PPC_SCROLLBAR_WIDHT = 13;

		/// <summary>
		/// Added to the control height by getRealHeight when the columns are wider than the column
		/// area.
		/// </summary>
		public static int WINDOWS_SCROLLBAR_WIDHT = 16;

		/// <summary>
		/// Direction codes for moveTo; its switch matches the literal values 1 to 8, so these
		/// numbers and the case labels must change together.
		/// </summary>
		public const byte DIR_DOWN = 1;

		public const byte DIR_PAGE_DOWN = 2;

		public const byte DIR_UP = 3;

		public const byte DIR_PAGE_UP = 4;

		public const byte DIR_RIGHT = 5;

		public const byte DIR_LEFT = 6;

		public const byte DIR_TOP = 7;

		public const byte DIR_BOTTOM = 8;

		public GXSubfileFlow flow;

		public bool editable;

		/// <summary>
		/// Read in init to decide whether this object listens to the vertical scrollbar, and in
		/// setCurrentPosition to choose between a complete and a partial repaint.
		/// </summary>
		public bool m_loadAll;

		public GXWorkpanel wkp;

		public ISubfile m_Panel;

		protected IScrollbar vbarVert;

		protected IScrollbar vbarHori;

		public DataPoint currentDataPoint;

		public ScreenPoint currentScreenPoint;

		public DataPoint lastDataPoint;

		public GXWorkpanel parentWorkpanel;

		/// <summary>
		/// Clone of the row the cursor is on, taken when focus arrives or the row changes; columns
		/// are compared against it to detect user edits, and null turns validation off.
		/// </summary>
		protected GXSubfileElement lastElement;

		/// <summary>
		/// Number of leading columns of lastElement already validated; 0 forces every column of an
		/// empty new last row through its focus event, columns.Length means only changed columns.
		/// </summary>
		protected int lastElementInitialized;

		public int rowsVisible;

		protected FastVector subfData;

		protected bool track;

		/// <summary>
		/// One GUI object per column, used as the single editor that is moved over whichever cell
		/// is current.
		/// </summary>
		public GUIObject[] rowCells;

		/// <summary>
		/// Rows the grid was sized for; getVisibleRows subtracts one from it when a horizontal bar
		/// is needed.
		/// </summary>
		protected int gridRows;

		/// <summary>
		/// Incremented by addElement but never past gridRows.
		/// </summary>
		protected int gridRowsUsed;

		public GXColumna[] columns;

		protected GXPanel gxparent;

		public int titleHeight;

		protected IActionListener actionListener;

		protected IItemListener itemListener;

		protected GXColumnDefinition[] columnDefinition;

		/// <summary>
		/// Set by setEditVisible and cleared by hideEdit; hideEdit writes the editor value back
		/// only while it is true.
		/// </summary>
		public bool isCursorVisible;

		private int p_borderStyle;

		private int p_fontBold;

		private int p_fontItalic;

		private int p_fontSize;

		private int p_fontStrikethru;

		private int p_fontUnderline;

		private int p_redraw;

		private string p_fontName;

		private int width;

		private int rowHeight;

		private bool m_hasHorizontalScroll;

		public bool enterIsFieldExit;

		public bool plusIsFieldExit;

		/// <summary>
		/// While true, hideEdit and showEdit do nothing; onFocusGained clears it.
		/// </summary>
		public bool inRefreshWhileVariablesChange;

		/// <summary>
		/// Set by moveHorizontal after it has already validated the rest of a row, so the following
		/// executeIsValid skips its own validation once and then clears it.
		/// </summary>
		protected bool isValidExecuted;

		protected bool isPainting;

		protected bool isPaintingClipped;

		protected bool enabledStateVScrollBar;

		protected bool setFocusCalled;

		/// <summary>
		/// Kept up to date by the selection methods; deselectAll skips all work when it is zero.
		/// </summary>
		protected int selectionCount;

		/// <summary>
		/// Veto flag for validation: each step clears it, runs a focus event, then checks it, so a
		/// handler that calls cancelSubfileMove stops the move at that column.
		/// </summary>
		protected bool subfileMoveCancelled;

		protected int currentSearchPoint = -1;

		/// <summary>
		/// moveTo returns false without moving while this mutex is unavailable.
		/// </summary>
		public Mutex loadMutex = new Mutex();

		/// <summary>
		/// True only while hideEdit runs, which makes isCellSelectedAndNoaccepted report false
		/// during that time.
		/// </summary>
		private bool acceptedFlag;

		public bool isShiftPressed;

		public bool isControlPressed;

		private bool m_doSelectRange;

		private bool m_doDeselectAll;

		protected bool isManualScrolling;

		public bool isManualHor;

		protected bool sortOnClick = true;

		/// <summary>
		/// Last target seen by executeIsValid (X is column, Y is row); starting at (-1, -1) makes
		/// the first call always take a fresh snapshot of the target row.
		/// </summary>
		protected Point lastPoint = new Point(-1, -1);

		public bool m_isTracking;

		protected ArrayList gridListeners = new ArrayList();

		private int p_enabled = 1;

		/// <summary>
		/// 1 means a row selector strip is drawn on the left, which makes getLeftBorderSize return
		/// 22 instead of 0.
		/// </summary>
		private int p_lineSelector = 1;

		private string p_Tag = "";

		private int topMargin = 1;

		public FocusContainer focusContainer = new FocusContainer();

		/// <summary>
		/// While true, getWidth returns the stored width because the panel is not yet added to the
		/// parent; init sets it to false as its last step.
		/// </summary>
		private bool inStartup = true;

		private bool focusTraversable = true;

		/// <summary>
		/// Anchor for range selection; -1 means no anchor.
		/// </summary>
		private int lastSelectedRow = -1;

		/// <summary>
		/// Row for which the line activation event was last raised, so onLineActivate fires once
		/// per row change.
		/// </summary>
		protected int lastRow = -1;

		private string provider = "";

		/// <summary>
		/// Subclasses provide row movement, loading state and line insertion or deletion; moveTo
		/// calls rowDown and pageDown, and many methods call getCurrentElement.
		/// </summary>
		public abstract GXSubfileElement getCurrentElement();

		public abstract GXSubfileElement getCurrentElementNoSet();

		public abstract bool loaderEof();

		protected abstract bool isRefreshKeep();

		public abstract void deleteLine();

		protected abstract DataPoint pageDown();

		protected abstract DataPoint rowDown();

		public abstract bool canAddLines();

		protected abstract bool canDelContent();

		protected abstract void setSelectionDeleted();

		public abstract void addNewLine();

		protected abstract void deleteNewLine(GXSubfileElement e);

		public abstract void adjustmentValueChanged(IAdjustmentEvent e);

		public abstract void autoRefresh();

		public abstract bool shiftSelectsRange();

		/// <summary>
		/// Copies the current row through doClone; getCurrentElement is supplied by the subclass.
		/// </summary>
		public GXSubfileElement cloneCurrentElement()
		{
			return getCurrentElement().doClone();
		}

		/// <summary>
		/// The sizing fields are assigned before init because init reads gridRows, rowHeight,
		/// titleHeight and editable to size the panel and scrollbars.
		/// </summary>
		public GXSubfileBase(GXSubfileFlow flow, GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent, int x, int y, int w, int h, int rowHeight, bool editable)
		{
			currentDataPoint = new DataPoint(this, 0, 0, 0, 0);
			currentScreenPoint = new ScreenPoint(this, 0, 0, 0, 0);
			lastDataPoint = new DataPoint(this, 0, 0, 0, 0);
			this.titleHeight = titleHeight;
			this.gxparent = gxparent;
			gridRows = rowsVisible;
			this.rowsVisible = rowsVisible;
			this.rowHeight = rowHeight;
			this.flow = flow;
			subfData = new FastVector(50, 50);
			this.editable = editable;
			init(x, y, w, h, columnDefinition);
		}

		/// <summary>
		/// Resolves the row the current element lives on: a negative row with data present means
		/// the last row, so row -1 with 5 rows gives 4; an in-range row is returned as is and
		/// anything else gives 0.
		/// </summary>
		public int getCurrentElementRow()
		{
			if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
			{
				return subfData.size() - 1;
			}
			if (inValidRow())
			{
				if (currentDataPoint.getRow() >= subfData.size() || currentDataPoint.getRow() < 0)
				{
					return 0;
				}
				return currentDataPoint.getRow();
			}
			return 0;
		}

		public void setManualScrolling(bool manual)
		{
			isManualScrolling = manual;
		}

		public bool getManualScrolling()
		{
			return isManualScrolling;
		}

		public void setPaintingClipped(bool value)
		{
			isPaintingClipped = value;
		}

		public void setPainting(bool painting)
		{
			isPainting = painting;
		}

		public bool getPainting()
		{
			return isPainting;
		}

		/// <summary>
		/// Builds columns, the panel and the per-column editors. Each column adds its width plus 1
		/// for a separator, so widths 50, 60 and 70 give 183. With the 22 pixel selector, a
		/// requested width of 203 (183 + 22 - 2) is widened to 205 so the columns fit exactly. The
		/// h argument is discarded and recomputed by getRealHeight.
		/// </summary>
		private void init(int x, int y, int w, int h, GXColumnDefinition[] columnDefinition)
		{
			this.columnDefinition = columnDefinition;
			width = w;
			columns = new GXColumna[columnDefinition.Length];
			int num = 0;
			int num3;
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i] = new GXColumna(columnDefinition[i], i, this, w);
				num += columns[i].getWidth() + 1;
				columns[i].setAccept(columnDefinition[i].getAccept());
			}
			if (num + getLeftBorderSize() - 2 == width)
			{
				w = (width = num + getLeftBorderSize());
			}
			int num2;
			for (num2 = 0; num2 < columns.Length; num2++)
			{
				columns[num2].setOriginalWidth(width);
			}
			setWidthToCols();
			h = getRealHeight(h);
			// A single focus listener and a single key listener instance are shared by every
			// editor and the panel.
			IFocusListener l = new FocusCellListener(this);
			IKeyListener l2 = new KeyCellListener(this);
			m_Panel = UIFactory.getSubfile(gxparent, columns, subfData, x, y, w, h, titleHeight, rowHeight, rowsVisible, this);
			m_Panel.addMouseListener(new MouseCellListener(this));
			m_Panel.addKeyListener(l2);
			// The parent's key listeners are copied onto the panel here and onto each editor
			// below, so keys typed inside the grid reach the same handlers as the rest of the
			// form.
			IEnumerator keyListeners = gxparent.getKeyListeners();
			while (keyListeners.MoveNext())
			{
				m_Panel.addKeyListener((IKeyListener)keyListeners.Current);
			}
			m_Panel.addFocusListener(new SFFocusListener(this));
			rowCells = new GUIObject[columns.Length];
			num3 = 0;
			while (num3 < columns.Length)
			{
				rowCells[num3] = columns[num3].getGUIObject();
				rowCells[num3].setPanel(gxparent);
				IComponent iComponent = rowCells[num3].getIComponent();
				GXComponent gXComponent = columns[num3].getGXComponent();
				// Editors start hidden and are added at y = -100, off screen; setEditVisible gives
				// them their real bounds later.
				iComponent.setVisible(false);
				iComponent.setIBackground(UIFactory.getColorConstants().getWhite());
				iComponent.addKeyListener(l2);
				IEnumerator keyListeners2 = gxparent.getKeyListeners();
				while (keyListeners2.MoveNext())
				{
					iComponent.addKeyListener((IKeyListener)keyListeners2.Current);
				}
				iComponent.addFocusListener(l);
				if (gXComponent is GXCheckBox)
				{
					gxparent.add(iComponent, 0, -100, ((GXCheckBox)(object)gXComponent).getRealWidth(), ((GXCheckBox)(object)gXComponent).getRealHeight());
				}
				else
				{
					gxparent.add(iComponent, 0, -100, columnDefinition[num3].getWidth() - 1, rowHeight - 1);
				}
				iComponent.setVisible(false);
				if (gXComponent is GXComboBox)
				{
					((IChoice)(object)gXComponent.getIComponent()).setItemHeight(rowHeight - 4);
				}
				num3++;
			}
			gxparent.add(m_Panel, x, y, w, h);
			System.Windows.Forms.ScrollBar scrollBar = m_Panel.getScrollBar(IScrollbarConstants.VERTICAL);
			vbarVert = UIFactory.getScrollbar(scrollBar, 0, 0, 0, 0, NetFrame.scaleWidth(PPC_SCROLLBAR_WIDHT));
			// Page size is one row less when a horizontal bar is present, because that bar uses
			// one row of the grid height.
			if (hasHorizontalScrollStatic())
			{
				vbarVert.setBlockIncrement(gridRows - 2);
			}
			else
			{
				vbarVert.setBlockIncrement(gridRows - 1);
			}
			if (editable || !m_loadAll)
			{
				vbarVert.addAdjustmentListener(this);
			}
			vbarVert.setUnitIncrement(1);
			// The vertical bar starts disabled; setScrollBarValues enables it once there are more
			// rows than fit on screen.
			vbarVert.setEnabled(false);
			if (editable)
			{
				setHorizontalScroll1(x, y);
			}
			setVisibleColumns();
			addGXGridListener(new GXGridListenerImp(this));
			// Cached after setVisibleColumns has laid out the columns; moveTo reads this cached
			// value to disable wrapping.
			m_hasHorizontalScroll = hasHorizontalScroll();
			// Enter ends a field when the preference is 1 or 4; the plus key ends a field when
			// FocusManager.FIELD_EXIT is 2.
			enterIsFieldExit = ClientPreferences.getFIELD_EXIT() == 1 || ClientPreferences.getFIELD_EXIT() == 4;
			plusIsFieldExit = FocusManager.FIELD_EXIT == 2;
			inStartup = false;
		}

		/// <summary>
		/// Stores the new position and chooses how much to repaint: a complete paint when
		/// isRefreshKeep is true and not everything is loaded, otherwise a current-position paint
		/// when the window scrolled vertically or isRefreshKeep is true. isManualHor is true only
		/// while the horizontal bar is updated here.
		/// </summary>
		public void setCurrentPosition(DataPoint dPoint)
		{
			bool flag = dPoint.firstLine != currentDataPoint.firstLine;
			setCurrentValue(dPoint);
			if (isRefreshKeep() && !m_loadAll)
			{
				repaint(ISubfilePaintType.COMPLETE_PAINT);
			}
			else if (flag || isRefreshKeep())
			{
				repaint(ISubfilePaintType.CURRENT_POSITION_CHANGED);
			}
			setScrollBarValues();
			isManualHor = true;
			setHorizontalScrollValues();
			isManualHor = false;
			m_Panel.refreshSize();
		}

		public void graph()
		{
		}

		public virtual bool isLoading()
		{
			return false;
		}

		/// <summary>
		/// Negative row with data counts as valid because getCurrentElementRow maps it to the last
		/// row; otherwise the row must be in range.
		/// </summary>
		public bool inValidElement()
		{
			if (currentDataPoint.getRow() >= 0 || subfData.size() <= 0)
			{
				return inValidRow();
			}
			return true;
		}

		/// <summary>
		/// A missing element never counts as no-accept; otherwise the flow decides.
		/// </summary>
		public bool getNoaccept(int col, GXSubfileElement element, bool enabled)
		{
			if (element == null)
			{
				return false;
			}
			return flow.getNoaccept(col, element, enabled);
		}

		/// <summary>
		/// Returns false when there are no rows or a load holds the mutex, true in the other cases
		/// even when nothing moved. Wrapping is turned off whenever the columns need a horizontal
		/// bar. The case labels are the DIR_ values.
		/// </summary>
		public bool moveTo(int direction, bool wrap, bool noaccept)
		{
			if (getDataRows() == 0)
			{
				return false;
			}
			wrap &= !m_hasHorizontalScroll;
			if (!loadMutex.isAvailable())
			{
				return false;
			}
			DataPoint dataPoint = null;
			switch (direction)
			{
			case 1:
				dataPoint = rowDown();
				break;
			case 2:
				dataPoint = pageDown();
				break;
			case 3:
				dataPoint = moveUp(1);
				break;
			case 4:
				dataPoint = moveUp(vbarVert.getBlockIncrement());
				break;
			case 5:
				dataPoint = moveRight(wrap, noaccept);
				break;
			case 6:
				dataPoint = moveLeft(wrap, noaccept);
				break;
			case 7:
				dataPoint = moveTop();
				break;
			case 8:
				dataPoint = moveBottom();
				if (dataPoint == null)
				{
					// A null from moveBottom ends the call successfully without changing the cell.
					return true;
				}
				break;
			}
			int num = currentDataPoint.row;
			if (dataPoint != null)
			{
				// On a smartphone a single-step move that stays on the same row still runs
				// validation but leaves the cell unchanged and reports false.
				bool stopOnSameRow = ClientPreferences.IsSmartPhone && dataPoint.row == currentDataPoint.row && (direction == DIR_DOWN || direction == DIR_UP || direction == DIR_RIGHT || direction == DIR_LEFT);
				lastDataPoint = currentDataPoint;
				dataPoint = executeIsValid(dataPoint);
				if (stopOnSameRow)
				{
					return false;
				}
				changeCurrentCell(dataPoint);
			}
			// After arriving on the empty last row from another row at a column other than 0, a
			// second pass pretends the move started at column 0 of that row, so executeIsValid
			// validates columns 0 up to the current column before the cell is set again.
			if (currentDataPoint.row != num && currentDataPoint.row == getDataRows() - 1 && currentDataPoint.col != 0 && getCurrentElement().isEmpty())
			{
				lastDataPoint = new DataPoint(this, currentDataPoint.getRow(), 0, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
				dataPoint = executeIsValid(currentDataPoint);
				lastDataPoint = currentDataPoint;
				changeCurrentCell(dataPoint);
			}
			return true;
		}

		public GXSubfileFlow getFlow()
		{
			return flow;
		}

		/// <summary>
		/// Creates the horizontal bar only when the columns overflow the area; one visible row is
		/// given up for it, so rowsVisible drops by one.
		/// </summary>
		private void setHorizontalScroll1(int left, int top)
		{
			if (hasHorizontalScrollStatic())
			{
				System.Windows.Forms.ScrollBar scrollBar = m_Panel.getScrollBar(IScrollbarConstants.HORIZONTAL);
				vbarHori = UIFactory.getScrollbar(scrollBar, 0, 0, 0, 0, NetFrame.scaleWidth(PPC_SCROLLBAR_WIDHT));
				vbarHori.setBlockIncrement(1);
				vbarHori.addAdjustmentListener(new HorizontalScrollListener(this));
				vbarHori.setUnitIncrement(1);
				vbarHori.setEnabled(true);
				setHorizontalScrollValues();
				rowsVisible--;
			}
		}

		/// <summary>
		/// Counts columns whose GXVisible setting is nonzero; setColumnsVisibleLeft changes
		/// isVisible for scrolling but never changes GXVisible.
		/// </summary>
		public int getGXVisibleColumnCount()
		{
			int num = 0;
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i].getGXVisible() != 0)
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Enables the horizontal bar when at least one column can be shown and disables it when
		/// none can; nothing changes while the grid is tracking.
		/// </summary>
		protected void setHorizontalScrollValues()
		{
			if (hasHorizontalScroll() && vbarHori != null && !m_isTracking)
			{
				int gXVisibleColumnCount = getGXVisibleColumnCount();
				if (gXVisibleColumnCount > 0)
				{
					vbarHori.setEnabled(true);
				}
				else
				{
					vbarHori.setEnabled(false);
				}
			}
		}

		/// <summary>
		/// Height is 2 + topMargin + title + rows * rowHeight, plus 16 with a horizontal bar. With
		/// title 20, row height 18 and 10 grid rows: 2 + 1 + 20 + 180 = 203 without a bar; with a
		/// bar, 9 rows give 2 + 1 + 20 + 162 + 16 = 201.
		/// </summary>
		private int getRealHeight(int h)
		{
			return 2 + topMargin + titleHeight + getRowHeight() * getVisibleRows() + (hasHorizontalScroll() ? WINDOWS_SCROLLBAR_WIDHT : 0);
		}

		public void addMouseListener(IMouseListener ml)
		{
			m_Panel.addMouseListener(ml);
		}

		/// <summary>
		/// For the current column the editor is hidden first so its value is written back, then
		/// shown again with the new enabled state.
		/// </summary>
		public void setEnabled(int col, bool enabled)
		{
			if (currentDataPoint.col == col)
			{
				hideEdit();
				columns[col].setEnabledFlag(enabled);
				showEdit();
			}
			else
			{
				columns[col].setEnabledFlag(enabled);
			}
		}

		public void setWidthToCols()
		{
		}

		public int getScrollbarSize(int w)
		{
			return 16;
		}

		public virtual void dispose()
		{
			if (m_Panel != null)
			{
				m_Panel.dispose();
			}
		}

		public void eventEnter()
		{
			if (actionListener != null)
			{
				actionListener.actionPerformed(UIFactory.getActionEvent(m_Panel, IActionEventConstants.ACTION_PERFORMED, "Event Enter"));
			}
		}

		public void requestFocus()
		{
			setFocus();
		}

		/// <summary>
		/// Runs the focus event of every column left of the cursor in order and stops at the first
		/// one a handler cancels.
		/// </summary>
		protected void validateSubfileElement()
		{
			lastElementInitialized = 0;
			for (int i = 0; i < currentDataPoint.col; i++)
			{
				resetSubfileMove();
				parentWorkpanel.runFocusEvent(rowCells[i].getGXComponent().getIComponent().getUIPeer());
				if (moveCancelled())
				{
					break;
				}
			}
		}

		public IComponent getIComponent()
		{
			return m_Panel;
		}

		public object getUIPeer()
		{
			return m_Panel.getUIPeer();
		}

		public int getIBackground()
		{
			return gxparent.getIPanel().getIBackground();
		}

		public void addFocusListener(IFocusListener l)
		{
			m_Panel.addFocusListener(l);
		}

		public void addGXGridListener(GXGridListener l)
		{
			gridListeners.Add(l);
		}

		public void removeGXGridListener(GXGridListener l)
		{
			gridListeners.Remove(l);
		}

		/// <summary>
		/// Refreshes first, then shows the editor only when the current cell is in range and its
		/// column is on screen.
		/// </summary>
		public void gotFocus(IFocusEvent e)
		{
			autoRefresh();
			if (currentDataPoint.getRow() < getDataRows() && currentDataPoint.getCol() < getDataColumns() && columns[currentDataPoint.getCol()].isShowing())
			{
				showEdit();
			}
		}

		public virtual void setFocus()
		{
			m_Panel.requestFocus();
		}

		/// <summary>
		/// When a snapshot exists and the cursor is not on an empty last row, the target is placed
		/// one column past the end of the same row, so executeIsValid validates every column from
		/// the current one to the last. If a handler cancels, focus returns to the grid at the
		/// column that failed.
		/// </summary>
		public void onFocusLost()
		{
			if (lastElement != null)
			{
				lastDataPoint = currentDataPoint;
				resetSubfileMove();
				if (lastDataPoint.row != getDataRows() - 1 || !getCurrentElement().isEmpty())
				{
					DataPoint nextPoint = new DataPoint(this, currentDataPoint.getRow(), columns.Length, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
					nextPoint = executeIsValid(nextPoint);
					if (moveCancelled())
					{
						m_Panel.requestFocus();
						changeCurrentCell(nextPoint);
					}
				}
			}
		}

		/// <summary>
		/// A grid holding only one empty row gets a new line. Modifier state is cleared, and the
		/// current row is snapshotted: 0 columns count as validated on an empty last row, all
		/// columns otherwise. A failed clone leaves lastElement null, which turns validation off.
		/// </summary>
		public void onFocusGained()
		{
			GXSubfileElement selectedElement = getSelectedElement();
			if (selectedElement != null && getDataRows() == 1 && selectedElement.isEmpty())
			{
				addNewLine();
			}
			inRefreshWhileVariablesChange = false;
			isShiftPressed = false;
			isControlPressed = false;
			try
			{
				lastElementInitialized = (currentDataPoint.row == getDataRows() - 1 && getElementAt(currentDataPoint.row).isEmpty()) ? 0 : columns.Length;
				lastElement = (GXSubfileElement)getCurrentElement().clone();
			}
			catch (Exception)
			{
				lastElement = null;
			}
		}

		/// <summary>
		/// Coordinates are pixels. A press in the selector strip below the title draws that row's
		/// button; a press in the title right of the strip draws the column header and, on release,
		/// sorts the column when sortOnClick is on and the panel is not resizing. Nothing happens
		/// at or past the right edge of the last column.
		/// </summary>
		public void buttonPressed(int col, int row, bool pressed)
		{
			if (col < getLeftBorderSize() && row > titleHeight || col > getLeftBorderSize() && row < titleHeight)
			{
				if (col < getAllColumnsWidth() - 1)
				{
					if (col < getLeftBorderSize() && row > titleHeight)
					{
						m_Panel.drawButtonBorder(getBorderButtonBounds(gridYToRow(row)), pressed);
					}
					else
					{
						int num = gridXToCol(col);
						if (!gridResize(col) && num < columns.Length && num >= 0)
						{
							Rectangle titleBounds = getTitleBounds(num);
							if (!pressed && getSortOnClick())
							{
								columns[num].sort();
							}
							m_Panel.drawButtonBorder(titleBounds, pressed);
						}
					}
				}
			}
		}

		public void setSortOnClick(bool sortOnClick)
		{
			this.sortOnClick = sortOnClick;
		}

		public bool getSortOnClick()
		{
			return sortOnClick;
		}

		public virtual void sort(int sortColumn, bool sortAscending)
		{
		}

		public IEnumerator elements()
		{
			return subfData.elements();
		}

		public IEnumerator selectedElements()
		{
			return new GXSubfileEnumerator(subfData);
		}

		/// <summary>
		/// Each element's reference is set to its index before it is appended. Grid listeners get
		/// event 4 before the append and event 2 after it.
		/// </summary>
		public virtual void addElement(GXSubfileElement element)
		{
			createGXGridEvent(4);
			element.setReference(subfData.size());
			subfData.addElement(element);
			subfData.size();
			if (gridRowsUsed < gridRows)
			{
				gridRowsUsed++;
			}
			createGXGridEvent(2);
		}

		public virtual void addRowVisible(GXSubfileElement element)
		{
		}

		/// <summary>
		/// A data row is visible when firstLine &lt;= row &lt; firstLine + getVisibleRows; with
		/// firstLine 5 and 10 visible rows that is rows 5 to 14.
		/// </summary>
		protected bool isLineVisible(int dataRow)
		{
			if (dataRow >= currentDataPoint.firstLine)
			{
				return dataRow < currentDataPoint.firstLine + getVisibleRows();
			}
			return false;
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			this.focusTraversable = focusTraversable;
		}

		public bool isFocusTraversable()
		{
			return focusTraversable;
		}

		public bool isEnabled()
		{
			return p_enabled != 0;
		}

		/// <summary>
		/// Toggles selection of a clicked row only when validation lets the cursor reach that row,
		/// that is when executeIsValid returns the same row. A newly selected row also hides the
		/// editor and moves the cursor there. The anchor becomes the clicked row even when
		/// validation refused the move.
		/// </summary>
		public void selectWholeRow(int rowClicked)
		{
			DataPoint dataPoint = new DataPoint(this, rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
			int row = dataPoint.getRow();
			if (row >= getDataRows())
			{
				return;
			}
			GXSubfileElement elementAt = getElementAt(row);
			DataPoint dpoint = new DataPoint(this, rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
			DataPoint dataPoint2 = executeIsValid(dpoint);
			bool flag = false;
			if (dpoint.row == dataPoint2.row)
			{
				elementAt.setSelected(!elementAt.isSelected());
				if (elementAt.isSelected())
				{
					selectionCount++;
					hideEdit();
					flag = true;
				}
				else
				{
					selectionCount--;
				}
				paintRow(dataPoint.getRow());
			}
			if (flag)
			{
				changeCurrentCell(dataPoint2);
			}
			lastSelectedRow = row;
		}

		private void resetLastSelectedRow()
		{
			lastSelectedRow = -1;
		}

		/// <summary>
		/// Returns the anchor when it is set and still in range, otherwise the given row.
		/// </summary>
		public int getSelectFrom(int fromRow)
		{
			if (lastSelectedRow != -1 && lastSelectedRow < getDataRows())
			{
				return lastSelectedRow;
			}
			return fromRow;
		}

		/// <summary>
		/// The anchor is read before selectWholeRow overwrites it, falling back to the current row.
		/// Clicking the current row only toggles it. Otherwise the clicked row is toggled, the
		/// cursor moves there, and every row from the anchor to the clicked row is selected,
		/// counting only rows that were not selected before: anchor 2 and click 5 select rows 2, 3,
		/// 4 and 5.
		/// </summary>
		public void selectRange(int rowClicked)
		{
			int num = lastSelectedRow;
			ScreenPoint screenPoint = new ScreenPoint(this, rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
			screenPoint.getDataPoint().getRow();
			int num2 = rowClicked;
			if (num2 > getDataRows())
			{
				num2 = getDataRows();
			}
			if (num2 == currentDataPoint.row)
			{
				selectWholeRow(rowClicked);
				return;
			}
			int num3 = ((num != -1 && num < getDataRows()) ? num : currentDataPoint.row);
			selectWholeRow(rowClicked);
			hideEdit();
			DataPoint newpoint = new DataPoint(this, rowClicked, 0, currentDataPoint.firstLine, currentDataPoint.firstColumn);
			changeCurrentCell(newpoint);
			if (num3 == currentDataPoint.row)
			{
				return;
			}
			if (num2 > num3)
			{
				for (int i = num3; i <= num2; i++)
				{
					if (!getElementAt(i).isSelected())
					{
						selectionCount++;
					}
					getElementAt(i).setSelected(true);
				}
			}
			else
			{
				for (int num4 = num3; num4 >= num2; num4--)
				{
					if (!getElementAt(num4).isSelected())
					{
						selectionCount++;
					}
					getElementAt(num4).setSelected(true);
				}
			}
			repaint();
		}

		/// <summary>
		/// Selects every row between the two bounds in either direction, adds newly selected rows
		/// to selectionCount, and makes toRow the new anchor.
		/// </summary>
		public void selectRange(int fromRow, int toRow)
		{
			if (toRow > getDataRows())
			{
				toRow = getDataRows();
			}
			if (toRow > fromRow)
			{
				for (int i = fromRow; i <= toRow; i++)
				{
					if (!getElementAt(i).isSelected())
					{
						selectionCount++;
					}
					getElementAt(i).setSelected(true);
				}
			}
			else
			{
				for (int num = fromRow; num >= toRow; num--)
				{
					if (!getElementAt(num).isSelected())
					{
						selectionCount++;
					}
					getElementAt(num).setSelected(true);
				}
			}
			repaint();
			lastSelectedRow = toRow;
		}

		/// <summary>
		/// Clears the anchor, every element's flag and the panel's own selection, then zeroes the
		/// counter.
		/// </summary>
		public void deselectAll()
		{
			if (selectionCount != 0)
			{
				resetLastSelectedRow();
				int dataRows = getDataRows();
				for (int i = 0; i < dataRows; i++)
				{
					getElementAt(i).setSelected(false);
				}
				m_Panel.deselectAll();
				selectionCount = 0;
			}
		}

		/// <summary>
		/// Returns the panel's row for a click in the selector strip below the title, -1 for any
		/// other click.
		/// </summary>
		public int rowClick(int col, int row)
		{
			if (col < getLeftBorderSize() && row > titleHeight)
			{
				return m_Panel.grdYToRow(0, 0);
			}
			return -1;
		}

		public bool colClick(int col, int row)
		{
			if (col > getLeftBorderSize())
			{
				return row < titleHeight;
			}
			return false;
		}

		public GXColumna[] getColumns()
		{
			return columns;
		}

		public GXColumna getColumn(int col)
		{
			return columns[col];
		}

		public GXPanel getPanel()
		{
			return gxparent;
		}

		/// <summary>
		/// Returns null instead of throwing when the current column has no editor or is out of
		/// range.
		/// </summary>
		public GXComponent getCurrentCell()
		{
			try
			{
				return rowCells[currentDataPoint.col].getGXComponent();
			}
			catch (Exception)
			{
				return null;
			}
		}

		public void addItemListener(IItemListener itemListener)
		{
			this.itemListener = itemListener;
		}

		/// <summary>
		/// The workpanel serves two roles: executeIsValid and moveHorizontal run focus events on
		/// it, and eventEnter sends it action events.
		/// </summary>
		public void addActionListener(GXWorkpanel actionListener)
		{
			parentWorkpanel = actionListener;
			this.actionListener = actionListener;
		}

		public bool isEventSource(object source)
		{
			return source == m_Panel;
		}

		public bool elementsEventSource(object source)
		{
			for (int i = 0; i < rowCells.Length; i++)
			{
				if (rowCells[i].isEventSource(source))
				{
					return true;
				}
			}
			return false;
		}

		public bool isFocusOwner()
		{
			return focusContainer.hasFocus();
		}

		public bool isInsertMode()
		{
			return false;
		}

		/// <summary>
		/// Copies the current column's editor value into the current row when the row is in range.
		/// </summary>
		public void setField()
		{
			if (inValidRow())
			{
				getSelectedElement().setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
			}
		}

		public void cancelSubfileMove()
		{
			subfileMoveCancelled = true;
		}

		public bool moveCancelled()
		{
			return subfileMoveCancelled;
		}

		protected void resetSubfileMove()
		{
			subfileMoveCancelled = false;
		}

		/// <summary>
		/// Checks the move from lastDataPoint to nextPoint and returns the point where the cursor
		/// may go, which may be an earlier column after a cancel. Leaving an empty last row for
		/// another row skips validation, snapshots the target row and returns the target unchanged.
		/// </summary>
		public DataPoint executeIsValid(DataPoint nextPoint)
		{
			if (lastDataPoint.row == getDataRows() - 1 && nextPoint.row != lastDataPoint.row && getCurrentElement().isEmpty())
			{
				lastPoint.X = nextPoint.col;
				lastPoint.Y = nextPoint.row;
				lastElementInitialized = columns.Length;
				try
				{
					lastElement = (GXSubfileElement)getElementAt(nextPoint.row).clone();
				}
				catch (Exception)
				{
					lastElement = null;
				}
				return nextPoint;
			}
			// Entering the empty last row from another row moves the target to the first column
			// left of it that accepts input and is visible and enabled; if none qualifies, the
			// target column is kept. With target column 4 and column 0 not accepting but column 1
			// qualifying, the result is column 1.
			if (nextPoint.row == getDataRows() - 1 && nextPoint.row != lastDataPoint.row && getElementAt(nextPoint.row).isEmpty())
			{
				int num = nextPoint.col;
				int num2;
				for (num2 = 0; num2 < num && (!columnDefinition[num2].getAccept() || !columns[num2].isVisible() || !columns[num2].isEnabled()); num2++)
				{
				}
				nextPoint.col = num2;
			}
			if (nextPoint.row == getDataRows() - 1 && lastElement == null && canAddLines())
			{
				try
				{
					lastElement = (GXSubfileElement)getElementAt(nextPoint.row).clone();
				}
				catch (Exception)
				{
					lastElement = null;
				}
			}
			// Because lastElementInitialized starts at the first column checked and becomes i + 1
			// after each pass, every column in the range runs its focus event. On the same row the
			// range is from the old column up to the target, not including it: moving from column
			// 2 to column 5 validates 2, 3 and 4, and moving left validates nothing. Each
			// validated value is copied into the snapshot, and changed ones mark the row as user
			// modified.
			if (lastElement != null && !isValidExecuted)
			{
				lastElementInitialized = lastDataPoint.getCol();
				if (lastDataPoint.getCol() != nextPoint.getCol() || lastDataPoint.getRow() != nextPoint.getRow())
				{
					GXSubfileElement currentElement = getCurrentElement();
					if (lastDataPoint.getRow() == nextPoint.getRow())
					{
						for (int i = lastDataPoint.getCol(); i < nextPoint.getCol(); i++)
						{
							bool flag = currentElement.compareTo(lastElement, i) != 0;
							if (!flag && lastElementInitialized > i)
							{
								continue;
							}
							resetSubfileMove();
							parentWorkpanel.runFocusEvent(rowCells[i].getGXComponent().getIComponent());
							if (moveCancelled())
							{
								m_Panel.requestFocus();
								return new DataPoint(this, nextPoint.getRow(), i, nextPoint.getFirstLine(), nextPoint.getFirstColumn());
							}
							lastElementInitialized = i + 1;
							lastElement.setField(i, currentElement);
							if (flag)
							{
								currentElement.setUserModified(true);
							}
						}
					}
					else
					{
						// Changing rows validates from the old column to the end of the old row; a
						// cancel returns a point on the old row at the failing column, and a
						// completed pass marks the old row as just inserted.
						for (int j = lastDataPoint.getCol(); j < columns.Length; j++)
						{
							bool flag2 = currentElement.compareTo(lastElement, j) != 0;
							if (flag2 || lastElementInitialized <= j)
							{
								lastElementInitialized = j + 1;
								resetSubfileMove();
								parentWorkpanel.runFocusEvent(rowCells[j].getGXComponent().getIComponent());
								if (moveCancelled())
								{
									m_Panel.requestFocus();
									return new DataPoint(this, lastDataPoint.getRow(), j, nextPoint.getFirstLine(), nextPoint.getFirstColumn());
								}
								if (lastElementInitialized <= j)
								{
									lastElementInitialized++;
								}
								lastElement.setField(j, currentElement);
								if (flag2)
								{
									currentElement.setUserModified(true);
								}
							}
						}
						if (lastDataPoint.getRow() < getDataRows())
						{
							((GXSubfileElement)subfData.elementAt(lastDataPoint.getRow())).setJustInserted();
						}
					}
				}
			}
			// Whenever the target row differs from the previous target, a fresh snapshot is taken,
			// using the same empty-last-row rule as onFocusGained.
			isValidExecuted = false;
			if (lastPoint.Y != nextPoint.row)
			{
				try
				{
					lastElementInitialized = (nextPoint.row == getDataRows() - 1 && getElementAt(nextPoint.row).isEmpty()) ? 0 : columns.Length;
					lastElement = (GXSubfileElement)getElementAt(nextPoint.row).clone();
				}
				catch (Exception)
				{
					lastElement = null;
				}
			}
			lastPoint.X = nextPoint.col;
			lastPoint.Y = nextPoint.row;
			return nextPoint;
		}

		/// <summary>
		/// Targets outside the data or on a column whose GXVisible is zero are ignored. hideEdit
		/// runs only when the first visible column does not change, but the old editor is always
		/// hidden before the position is stored.
		/// </summary>
		public void changeCurrentCell(DataPoint nextPoint, bool show)
		{
			if (validChangeCell(nextPoint))
			{
				int firstColumn = currentDataPoint.firstColumn;
				if (nextPoint.firstColumn == firstColumn)
				{
					hideEdit();
				}
				rowCells[currentDataPoint.col].getIComponent().setVisible(false);
				setCurrentPosition(nextPoint);
				if (show)
				{
					showEdit();
				}
			}
		}

		public void changeCurrentCell(DataPoint nextPoint)
		{
			changeCurrentCell(nextPoint, true);
		}

		/// <summary>
		/// True when the given cell is current and its column does not accept input.
		/// </summary>
		public bool isCellSelectedAndNoacceptedPlain(int row, int col)
		{
			if (currentDataPoint.getRow() == row && currentDataPoint.col == col)
			{
				return !columns[col].isAccepted();
			}
			return false;
		}

		/// <summary>
		/// Same test, but it also requires the grid to own focus and is false while hideEdit runs.
		/// </summary>
		public bool isCellSelectedAndNoaccepted(int row, int col)
		{
			if (isFocusOwner() && !acceptedFlag && currentDataPoint.getRow() == row && currentDataPoint.col == col)
			{
				return !columns[col].isAccepted();
			}
			return false;
		}

		/// <summary>
		/// The target row is row - increment, floored at 0, and the window scrolls only when the
		/// target is above firstLine: row 3, firstLine 2 and increment 5 give row 0 and firstLine
		/// 0.
		/// </summary>
		public DataPoint moveUp(int increment)
		{
			int num = currentDataPoint.firstLine;
			if (currentDataPoint.getRow() - increment < num)
			{
				num = Math.Max(currentDataPoint.getRow() - increment, 0);
			}
			return new DataPoint(this, Math.Max(0, currentDataPoint.getRow() - increment), currentDataPoint.col, num, currentDataPoint.firstColumn);
		}

		/// <summary>
		/// Adds a line only when the cursor is on the last row and the subclass allows new lines.
		/// </summary>
		private bool moveDownAddLine(int row)
		{
			if (row == getDataRows() - 1 && canAddLines())
			{
				addNewLine();
				return true;
			}
			return false;
		}

		/// <summary>
		/// When a line was added the step becomes 1. The window scrolls by the same step as the
		/// cursor but never past the last page: with 20 rows, 10 visible, firstLine 0 and step 15,
		/// firstLine is 15 clamped to 10 and the row is at most 19.
		/// </summary>
		public DataPoint moveDown(int increment)
		{
			int num = currentDataPoint.firstLine;
			if (moveDownAddLine(currentDataPoint.getRow()))
			{
				increment = 1;
			}
			num += increment;
			if (num + getVisibleRows() > getDataRows())
			{
				num = getDataRows() - getVisibleRows();
			}
			DataPoint result = new DataPoint(this, Math.Min(currentDataPoint.getRow() + increment, getDataRows() - 1), currentDataPoint.col, num, currentDataPoint.firstColumn);
			return result;
		}

		/// <summary>
		/// Columns that both accept input and are configured visible; moveHorizontal treats zero as
		/// permission to stop on no-accept columns.
		/// </summary>
		private int getCountAccepted()
		{
			int num = 0;
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i].isAccepted() && columns[i].getGXVisible() != 0)
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Counts by scanning every row, independently of selectionCount.
		/// </summary>
		public int getCountSelected()
		{
			int num = 0;
			for (int i = 0; i < subfData.size(); i++)
			{
				if (getElementAt(i).isSelected())
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Steps across screen columns by increment until a cell can be edited or the row leaves
		/// the data. Inside the screen it simply moves. Past the right edge it either ends the row
		/// or scrolls one or more columns into view. Past the left edge it scrolls left by one
		/// column, or wraps to the last column when wrap is set. If no editable cell is found, the
		/// original screen cell is returned.
		/// </summary>
		public DataPoint moveHorizontal(int currentScreenRow, int currentScreenCol, int increment, int firstColumn, bool wrap, bool noaccept)
		{
			int num = currentScreenRow;
			int num2 = currentScreenCol;
			int num3 = currentDataPoint.firstLine;
			int num4 = currentDataPoint.firstColumn;
			if (getCountAccepted() == 0)
			{
				noaccept = true;
			}
			int num5 = getDataColumns();
			isValidExecuted = false;
			do
			{
				int screenColumns = getScreenColumns();
				if (num2 + increment < screenColumns && num2 + increment >= 0)
				{
					num2 += increment;
				}
				else if (num2 + increment >= screenColumns)
				{
					int num6 = screenToDataColumnPre(firstColumn, num2);
					int num7 = screenToDataColumnPre(firstColumn + 1, num2);
					// The last data column has been passed. Without wrapping and without the
					// ability to add lines the move stops here. Otherwise the rest of the row is
					// validated as in executeIsValid, and isValidExecuted is set so that call does
					// not validate again.
					if (num6 + increment >= num5 || num7 >= num5)
					{
						if (!wrap && !canAddLines())
						{
							break;
						}
						GXSubfileElement currentElement = getCurrentElement();
						lastDataPoint = currentDataPoint;
						if (lastElement != null)
						{
							for (int i = lastDataPoint.getCol(); i < columns.Length; i++)
							{
								bool flag = currentElement.compareTo(lastElement, i) != 0;
								if (!flag && lastElementInitialized > i)
								{
									continue;
								}
								lastElementInitialized = i + 1;
								resetSubfileMove();
								isValidExecuted = true;
								parentWorkpanel.runFocusEvent(rowCells[i].getGXComponent().getIComponent().getUIPeer());
								if (moveCancelled())
								{
									return new DataPoint(this, currentDataPoint.row, i, currentDataPoint.getFirstLine(), currentDataPoint.getFirstColumn());
								}
								if (lastElementInitialized <= i)
								{
									lastElementInitialized++;
								}
								lastElement.setField(i, currentElement);
								if (flag)
								{
									currentElement.setUserModified(true);
								}
							}
						}
						// Restarts at the first configured-visible column, and moves down one row
						// only when the subclass allows it.
						num2 = 0;
						for (firstColumn = 0; firstColumn < columns.Length && columns[firstColumn].getGXVisible() == 0; firstColumn++)
						{
						}
						if (canMoveDownAutomatically())
						{
							((GXSubfileElement)subfData.elementAt(lastDataPoint.getRow())).setJustInserted();
							DataPoint dataPoint = moveDown(1);
							num3 = dataPoint.firstLine;
							num4 = dataPoint.firstColumn;
							num = dataPoint.getRow();
						}
					}
					else
					{
						// If the scroll target is already the first column and every remaining
						// column fits, there is nothing to scroll; the cursor then moves down to
						// the first accepting column or stops. Otherwise the window shifts at
						// least one column and the screen column is pulled back while it maps past
						// the data.
						int num8 = getFirstVisibleColumnRight(num7, noaccept);
						if (num8 == firstColumn && fitsAllFrom(num4))
						{
							if (!canMoveDownAutomatically())
							{
								break;
							}
							((GXSubfileElement)subfData.elementAt(lastDataPoint.getRow())).setJustInserted();
							DataPoint dataPoint2 = moveDown(1);
							num3 = dataPoint2.firstLine;
							num4 = dataPoint2.firstColumn;
							num = dataPoint2.getRow();
							num2 = getFirstAcceptedColumn();
							break;
						}
						if (num8 <= firstColumn)
						{
							num8 = firstColumn + 1;
						}
						num2 = getScreenColumns() - (num8 - firstColumn);
						firstColumn = num8;
						while (screenToDataColumnPre(firstColumn, num2) >= num5)
						{
							num2--;
						}
					}
				}
				else
				{
					int firstVisibleColumn = getFirstVisibleColumn();
					if (firstColumn == firstVisibleColumn)
					{
						if (!wrap)
						{
							break;
						}
						firstColumn = getFirstVisibleColumnRight(num5 - 1, noaccept);
						num2 = screenColumns - 1;
						while (screenToDataColumnPre(firstColumn, num2) >= num5)
						{
							num2--;
						}
					}
					else
					{
						firstColumn--;
					}
				}
			}
			while (!canEditInRowCol(num, num2, firstColumn, noaccept) && num < getDataRows() && num >= 0);
			// Applies the new column window only when the first column actually changed.
			if (canEditInRowCol(num, num2, firstColumn, noaccept))
			{
				if (firstColumn != num4)
				{
					setColumnsVisibleLeft(firstColumn);
				}
				return new ScreenPoint(this, num, num2, num3, firstColumn).getDataPoint();
			}
			return new ScreenPoint(this, currentScreenRow, currentScreenCol, currentDataPoint.firstLine, currentDataPoint.firstColumn).getDataPoint();
		}

		public DataPoint moveLeft(bool wrap, bool noaccept)
		{
			return moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, -1, currentDataPoint.firstColumn, wrap, noaccept);
		}

		public DataPoint moveRight(bool wrap, bool noaccept)
		{
			return moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, 1, currentDataPoint.firstColumn, wrap, noaccept);
		}

		/// <summary>
		/// Row 0 with the window at the top, keeping the column.
		/// </summary>
		public DataPoint moveTop()
		{
			return new DataPoint(this, 0, currentDataPoint.col, 0, currentDataPoint.firstColumn);
		}

		/// <summary>
		/// Last row with the window ending on it; it uses rowsVisible, which already excludes the
		/// horizontal bar row, so 30 rows and 10 visible rows give firstLine 20.
		/// </summary>
		public virtual DataPoint moveBottom()
		{
			return new DataPoint(this, getDataRows() - 1, currentDataPoint.col, getDataRows() - rowsVisible, currentDataPoint.firstColumn);
		}

		public int getFirstColumn()
		{
			return currentDataPoint.firstColumn;
		}

		/// <summary>
		/// Returns columns.Length when no column accepts input.
		/// </summary>
		private int getFirstAcceptedColumn()
		{
			int i;
			for (i = 0; i < columns.Length && !columns[i].isAccepted(); i++)
			{
			}
			return i;
		}

		/// <summary>
		/// Returns columns.Length when every column has GXVisible zero.
		/// </summary>
		private int getFirstVisibleColumn()
		{
			int i;
			for (i = 0; i < columns.Length && columns[i].getGXVisible() == 0; i++)
			{
			}
			return i;
		}

		/// <summary>
		/// Only GXEdit editors are told that they lost focus.
		/// </summary>
		public void editFocusLost()
		{
			if (rowCells[currentDataPoint.col].getGXComponent() is GXEdit)
			{
				((GXEdit)(object)rowCells[currentDataPoint.col].getGXComponent()).onFocusLost();
			}
		}

		public void setSelectRange(bool doSelectRange)
		{
			m_doSelectRange = doSelectRange;
		}

		public bool doSelectRange()
		{
			return m_doSelectRange;
		}

		public void setDeselectAll(bool doDeselectAll)
		{
			m_doDeselectAll = doDeselectAll;
			resetLastSelectedRow();
		}

		public bool doDeselectAll()
		{
			return m_doDeselectAll;
		}

		public GXSubfileElement getElementAt(int idx)
		{
			return (GXSubfileElement)subfData.elementAt(idx);
		}

		/// <summary>
		/// The element under the cursor, not a selected row; null when the cursor row is outside
		/// the data.
		/// </summary>
		public GXSubfileElement getSelectedElement()
		{
			if (currentDataPoint.getRow() >= subfData.size() || currentDataPoint.getRow() < 0)
			{
				return null;
			}
			return getElementAt(currentDataPoint.getRow());
		}

		public void repaint()
		{
			m_Panel.paint(ISubfilePaintType.COMPLETE_PAINT);
		}

		public void repaint(ISubfilePaintType type)
		{
			m_Panel.paint(type);
		}

		public void repaintCurrentRow()
		{
			m_Panel.paintCurrentRow();
		}

		public void paintColumn(int column)
		{
		}

		public void paintTitle(int column)
		{
			m_Panel.paintColumn(column);
		}

		/// <summary>
		/// Re-lays out the columns after the visibility setting of column from changed. A hidden
		/// column at or left of the first shown column is removed and painted without shifting the
		/// window. A shown column that is itself the first column moves the window start past
		/// columns that are not showing. An out-of-range first column falls back to from. Then the
		/// columns are laid out again from the new first column and repainted.
		/// </summary>
		public void showDeletedColumn(int from)
		{
			if (currentDataPoint.col >= from)
			{
				hideEdit();
			}
			int num = currentDataPoint.firstColumn;
			if (columns[from].getGXVisible() == 0)
			{
				if (num < columns.Length)
				{
					if (from <= num)
					{
						columns[from].setVisible(false);
						setHorizontalScrollValues();
						repaint();
						return;
					}
				}
				else
				{
					num = from;
					setCurrentValue(new DataPoint(this, currentDataPoint.row, currentDataPoint.col, currentDataPoint.firstLine, num));
				}
			}
			else
			{
				if (from == num)
				{
					while (num < columns.Length && !columns[num].isShowing())
					{
						num++;
					}
					if (num < columns.Length)
					{
						currentDataPoint.firstColumn = num;
					}
				}
				else if (num >= columns.Length)
				{
					num = from;
				}
				setCurrentValue(new DataPoint(this, currentDataPoint.row, currentDataPoint.col, currentDataPoint.firstLine, num));
			}
			setColumnsVisibleLeft(num);
			setWidthToCols();
			m_Panel.paint(ISubfilePaintType.COLUMNS_PAINT);
			setHorizontalScrollValues();
		}

		/// <summary>
		/// x is the selector width plus the widths of showing columns before col; the height covers
		/// the title and all visible rows; an index out of range gives an empty rectangle.
		/// </summary>
		public Rectangle getColumnBounds(int col)
		{
			if (col >= 0 && col < columns.Length)
			{
				return new Rectangle(getWidthToCol(col), topMargin, columns[col].getInternalWidth(), titleHeight + getRowHeight() * getVisibleRows());
			}
			return new Rectangle(0, 0, 0, 0);
		}

		public Rectangle getTitleBounds(int col)
		{
			if (col >= 0 && col < columns.Length)
			{
				return new Rectangle(getWidthToCol(col), topMargin, columns[col].getInternalWidth(), titleHeight);
			}
			return new Rectangle(0, 0, 0, 0);
		}

		/// <summary>
		/// The selector cell of a screen row starts at titleHeight + 1 + row * rowHeight; with
		/// title 20 and row height 18, row 2 is at y 57.
		/// </summary>
		public Rectangle getBorderButtonBounds(int row)
		{
			return new Rectangle(0, getTopBorderSize() + row * getRowHeight(), getLeftBorderSize(), getRowHeight());
		}

		/// <summary>
		/// Cell rectangle from the data column of the screen point and the screen row offset below
		/// the title.
		/// </summary>
		public Rectangle getCellBounds(ScreenPoint point)
		{
			return new Rectangle(getWidthToCol(point.getDataPoint().col), getTopBorderSize() + point.getRow() * getRowHeight(), columnWidth(point.getDataPoint().col), getRowHeight());
		}

		public void unpaintBorder(ScreenPoint point)
		{
		}

		public void paintBorder(ScreenPoint point, DataPoint lastDataPoint)
		{
			m_Panel.paintClipped(point.firstLine, point.row, point.col, lastDataPoint.row);
		}

		public void paintRow(int row)
		{
			m_Panel.paintClipped(row);
		}

		public void paintSelected(int row)
		{
			m_Panel.paintSelected(row);
		}

		public int getDataRows()
		{
			return subfData.size();
		}

		public int getCurrentLine()
		{
			return currentDataPoint.getRow() + 1;
		}

		public void setCurrentLine(int currentLine)
		{
			if (currentLine < 1)
			{
				currentLine = 1;
			}
			if (currentLine > getDataRows())
			{
				currentLine = getDataRows();
			}
			int num = currentLine - 1;
			if (num + getScreenRows() > getDataRows())
			{
				num = getDataRows() - getScreenRows();
				if (num < 0)
				{
					num = 0;
				}
			}
			deselectAll();
			requestFocus();
			hideEdit();
			setCurrentPosition(new DataPoint(this, currentLine - 1, currentDataPoint.col, num, currentDataPoint.firstColumn));
			showEdit();
			if (wkp != null)
			{
				lastRow = currentDataPoint.row;
				wkp.eventLevelContext();
				wkp.itemEventDispatch(m_Panel);
			}
			repaint();
		}

		public int getSize()
		{
			return subfData.size();
		}

		public int getFilledScreenRows()
		{
			return gridRowsUsed;
		}

		protected int getDataColumns()
		{
			return columns.Length;
		}

		protected IComponent currentEditIComponent()
		{
			return rowCells[currentDataPoint.col].getIComponent();
		}

		/// <summary>
		/// Screen y to screen row by (y - titleHeight - 1) / rowHeight, truncated: title 20, row
		/// height 18 and y 57 give row 2; y values just above the border also give 0.
		/// </summary>
		public int gridYToRow(int screenY)
		{
			return (int)((float)(screenY - getTopBorderSize()) / (float)getRowHeight());
		}

		public bool gridResize(int col)
		{
			return m_Panel.isGridResize(0, 0);
		}

		public int gridXToCol(int screenX)
		{
			return m_Panel.grdXToCol(0, 0);
		}

		/// <summary>
		/// The previous position becomes lastDataPoint, which hideEdit and executeIsValid read, and
		/// the screen point is derived from the new data point.
		/// </summary>
		protected void setCurrentValue(DataPoint dPoint)
		{
			lastDataPoint = currentDataPoint;
			currentDataPoint = dPoint;
			currentScreenPoint = dPoint.getScreenPoint();
		}

		public bool isTracking()
		{
			return track;
		}

		/// <summary>
		/// Enables the vertical bar once rows exceed the screen; it is not disabled here.
		/// </summary>
		public void setScrollBarValues()
		{
			int dataRows = getDataRows();
			if (dataRows > getScreenRows())
			{
				vbarVert.setEnabled(true);
			}
		}

		public void setConditionalColor(GUIObject comp, GXSubfileElement e)
		{
			getFlow().setConditionalColor(comp, e);
		}

		/// <summary>
		/// Screen row to data row by adding firstLine; negative rows give -1.
		/// </summary>
		public int getDataRow(int row)
		{
			if (row < 0)
			{
				return -1;
			}
			int firstLine = currentDataPoint.firstLine;
			return firstLine + row;
		}

		/// <summary>
		/// A row beyond the first page is placed on the last visible line: with 10 visible rows,
		/// row 14 gives firstLine 5. The column window is reset to start at 0.
		/// </summary>
		public void setFocus(int row, int col)
		{
			int first = ((row >= getVisibleRows()) ? (row - getVisibleRows() + 1) : 0);
			setCurrentPosition(new DataPoint(this, row, col, first, 0));
			showEdit();
		}

		/// <summary>
		/// Steps one column at a time toward the target with wrapping off and no-accept columns
		/// allowed, until the current column equals the target.
		/// </summary>
		public void moveToColumn(int column)
		{
			while (currentDataPoint.col != column)
			{
				int increment = ((currentDataPoint.col > column) ? (-1) : 1);
				changeCurrentCell(moveHorizontal(currentScreenPoint.getRow(), currentScreenPoint.col, increment, currentDataPoint.firstColumn, false, true));
			}
		}

		/// <summary>
		/// Only a row in range and a column configured visible are handled; a column scrolled out
		/// of view is brought in first.
		/// </summary>
		public void setFocus(GXColumna column)
		{
			if (inValidRow() && column.getGXVisible() != 0)
			{
				if (!column.isVisible())
				{
					moveToColumn(column.getColumnNumber());
				}
				setCurrentPosition(new DataPoint(this, currentDataPoint.getRow(), column.getColumnNumber(), currentDataPoint.firstLine, 0));
				showEdit();
			}
		}

		/// <summary>
		/// Writes the editor value of the lastDataPoint column into the current row's element,
		/// hides that editor, and repaints either the no-accept border or the control's parent
		/// area. acceptedFlag is raised for the whole step.
		/// </summary>
		public void hideEdit()
		{
			if (!inRefreshWhileVariablesChange)
			{
				DataPoint dataPoint = new DataPoint(this, lastDataPoint.row, lastDataPoint.col, lastDataPoint.firstLine, lastDataPoint.firstColumn);
				acceptedFlag = true;
				if (isCursorVisible)
				{
					isCursorVisible = false;
					if (inValidRow())
					{
						getSelectedElement().setField(dataPoint.col, rowCells[dataPoint.col].getGXComponent());
					}
					rowCells[dataPoint.col].getIComponent().setVisible(false);
					rowCells[dataPoint.col].getIComponent().setVisible(false);
					if (isCellSelectedAndNoacceptedPlain(dataPoint.getRow(), dataPoint.col))
					{
						unpaintBorder(currentScreenPoint);
					}
					else
					{
						((ISubfileControl)(object)rowCells[dataPoint.col].getIComponent()).parentUpdate();
					}
				}
				acceptedFlag = false;
			}
		}

		public bool inValidRow()
		{
			if (currentDataPoint.getRow() >= 0)
			{
				return currentDataPoint.getRow() < subfData.size();
			}
			return false;
		}

		/// <summary>
		/// For an accepting column the editor is placed over the cell rectangle reported by the
		/// panel; an X or Y of -1 means the cell is off screen. The rectangle is clipped on the
		/// left to the selector edge and on the right to the panel edge minus a visible vertical
		/// bar: left 0, selector 22 and a cell at x 10 with width 60 become x 22 with width 48. A
		/// non-accepting column gets the focus border instead of an editor.
		/// </summary>
		public void setEditVisible()
		{
			if (!isVisible())
			{
				return;
			}
			isCursorVisible = true;
			if (columns[currentDataPoint.col].isAccepted())
			{
				Rectangle clientRectangle = m_Panel.getClientRectangle(currentScreenPoint.row, currentScreenPoint.col);
				if (clientRectangle.X != -1 && clientRectangle.Y != -1)
				{
					int num = clientRectangle.X;
					int num2 = clientRectangle.Y;
					int num3 = getLeftBorderSize() + getLeft();
					if (num < num3)
					{
						clientRectangle.Width -= num3 - num;
						num = num3;
					}
					System.Windows.Forms.ScrollBar scrollBar = m_Panel.getScrollBar(IScrollbarConstants.VERTICAL);
					int num4 = ((scrollBar != null && scrollBar.Visible) ? scrollBar.Width : 0);
					int num5 = getLeft() + getWidth() - num4;
					if (num + clientRectangle.Width > num5)
					{
						clientRectangle.Width = num5 - num;
					}
					currentEditIComponent().setBounds(num, num2, clientRectangle.Width, clientRectangle.Height);
					gxparent.setLocation(currentEditIComponent(), num, num2);
					currentEditIComponent().setLocation(num, num2);
					setConditionalColor(rowCells[currentDataPoint.col], getCurrentElementNoSet());
					currentEditIComponent().setVisible(true);
				}
			}
			else
			{
				if (m_Panel.canGetFocusVisible())
				{
					m_Panel.requestFocus();
				}
				focusContainer.setSubfileFocus(true);
				paintBorder(currentScreenPoint, lastDataPoint);
			}
			wkp.setGXCursor(rowCells[currentDataPoint.col].getGXComponent().getGXCursor());
			onLineActivate();
		}

		public void setWorkpanel(GXWorkpanel w)
		{
			wkp = w;
		}

		/// <summary>
		/// Raises one item event per row change and flags the workpanel as being in line
		/// activation.
		/// </summary>
		private void onLineActivate()
		{
			if (lastRow != currentDataPoint.row && itemListener != null)
			{
				lastRow = currentDataPoint.row;
				wkp.InOnlineActivate = true;
				itemListener.itemStateChanged(UIFactory.getItemEvent(m_Panel));
			}
		}

		/// <summary>
		/// Loads the current row's value into the editor before showing it, and gives it focus only
		/// when the column accepts input. Nothing happens when the panel cannot take focus.
		/// </summary>
		public void showEdit()
		{
			if (!inRefreshWhileVariablesChange && m_Panel.canGetFocus())
			{
				if (inValidRow())
				{
					getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
				}
				setEditVisible();
				if (columns[currentDataPoint.col].isAccepted())
				{
					currentEditIComponent().requestFocus();
					focusContainer.setComponentFocus(true);
				}
			}
		}

		/// <summary>
		/// Maps the screen column to a data column; the cell must be in range and configured
		/// visible, and must accept input unless noaccept is set.
		/// </summary>
		public bool canEditInRowCol(int row, int col, int firstColumn, bool noaccept)
		{
			int col2 = screenToDataColumnPre(firstColumn, col);
			if (validChangeCell(new DataPoint(this, row, col2, currentDataPoint.firstLine, firstColumn)))
			{
				return noaccept || columns[col2].isAccepted();
			}
			return false;
		}

		public bool validChangeCell(DataPoint dPoint)
		{
			if (dPoint.getRow() < getDataRows() && dPoint.col < getDataColumns() && dPoint.getRow() >= 0 && dPoint.col >= 0)
			{
				return columns[dPoint.col].getGXVisible() != 0;
			}
			return false;
		}

		/// <summary>
		/// Title height plus a one pixel line.
		/// </summary>
		public int getTopBorderSize()
		{
			return titleHeight + 1;
		}

		public int getLeftBorderSize()
		{
			if (getLineSelector() != 1)
			{
				return 0;
			}
			return 22;
		}

		/// <summary>
		/// Depends only on column widths, not on whether the horizontal bar was created.
		/// </summary>
		public int getVisibleRows()
		{
			return gridRows - (hasHorizontalScrollStatic() ? 1 : 0);
		}

		public int getScreenRows()
		{
			return getVisibleRows();
		}

		public int getRowHeight()
		{
			return rowHeight;
		}

		private int getColumnAreaWidth()
		{
			return getWidth() - getLeftBorderSize();
		}

		/// <summary>
		/// Compares the total of (width + 1) over visible columns with the stored width minus the
		/// selector: width 205, selector 22 and columns 50, 60 and 70 give 183 against 183, so no
		/// bar is needed.
		/// </summary>
		private bool hasHorizontalScrollStatic()
		{
			int num = 0;
			int num2 = width - getLeftBorderSize();
			int num3 = 0;
			for (int i = 0; i < columns.Length; i++)
			{
				int num4 = columns[i].getWidth() + 1;
				if (columns[i].isVisible())
				{
					num++;
					num3 += num4;
				}
			}
			return num3 > num2;
		}

		private bool hasHorizontalScroll()
		{
			return hasHorizontalScrollStatic();
		}

		/// <summary>
		/// Counts visible columns from the first column whose running width fits the area; a column
		/// that does not fit is skipped, but a narrower column after it can still be counted.
		/// </summary>
		protected int getScreenColumns()
		{
			int num = 0;
			int columnAreaWidth = getColumnAreaWidth();
			int num2 = 0;
			for (int i = currentDataPoint.firstColumn; i < columns.Length; i++)
			{
				int num3 = columnWidth(i);
				if (columns[i].isVisible() && num2 + num3 <= columnAreaWidth)
				{
					num++;
					num2 += num3;
				}
			}
			return num;
		}

		/// <summary>
		/// Returns 1 as soon as a visible column ends past the area; widths of columns that are not
		/// visible still add to the running total.
		/// </summary>
		public int needsHorizontalBar()
		{
			int columnAreaWidth = getColumnAreaWidth();
			int num = 0;
			for (int i = 0; i < columns.Length; i++)
			{
				int num2 = columnWidth(i);
				if (columns[i].isVisible() && num + num2 > columnAreaWidth)
				{
					return 1;
				}
				num += num2;
			}
			return 0;
		}

		/// <summary>
		/// Moves col left to the nearest configured-visible column, or right when none exists on
		/// the left; if no column qualifies, nothing changes. Columns left of col are hidden, and
		/// from col onward columns are shown until the total width passes the area. The check runs
		/// before each column is added, so the last shown column may be cut off: with an area of
		/// 183 and widths 100, 100 and 100, the first two are shown and the third is hidden.
		/// </summary>
		public void setColumnsVisibleLeft(int col)
		{
			setWidthToCols();
			while (col >= 0 && columns[col].getGXVisible() == 0)
			{
				col--;
			}
			if (col < 0)
			{
				do
				{
					col++;
				}
				while (col < columns.Length && columns[col].getGXVisible() == 0);
			}
			if (col != columns.Length)
			{
				for (int i = 0; i < col; i++)
				{
					columns[i].setVisible(false);
				}
				int columnAreaWidth = getColumnAreaWidth();
				int num = 0;
				for (int j = col; j < columns.Length; j++)
				{
					if (num > columnAreaWidth)
					{
						columns[j].setVisible(false);
					}
					else if (columns[j].getGXVisible() != 0)
					{
						num += columnWidth(j);
						columns[j].setVisible(true);
					}
				}
				setWidthToCols();
			}
		}

		/// <summary>
		/// True when all configured-visible columns from col onward fit in the column area.
		/// </summary>
		protected bool fitsAllFrom(int col)
		{
			int num = getColumnAreaWidth();
			for (int i = col; i < columns.Length; i++)
			{
				if (columns[i].getGXVisible() != 0)
				{
					num -= columnWidth(i);
				}
			}
			return num >= 0;
		}

		/// <summary>
		/// Returns the lowest-index configured-visible column at or left of col, or 0 when there is
		/// none.
		/// </summary>
		public int getFirstVisibleColumnRight(int col, bool noaccept)
		{
			getColumnAreaWidth();
			int result = 0;
			for (int num = col; num >= 0; num--)
			{
				columnWidth(num);
				if (columns[num].getGXVisible() != 0)
				{
					result = num;
				}
			}
			return result;
		}

		protected void setVisibleColumns()
		{
			setColumnsVisibleLeft(0);
		}

		public int getAllColumnsWidth()
		{
			return getWidthToCol(columns.Length);
		}

		/// <summary>
		/// Sums the selector width and the widths of showing columns before col; col =
		/// columns.Length gives the full width.
		/// </summary>
		public int getWidthToCol(int col)
		{
			int num = getLeftBorderSize();
			for (int i = 0; i < col; i++)
			{
				if (columns[i].isShowing())
				{
					num += columnWidth(i);
				}
			}
			return num;
		}

		/// <summary>
		/// Each column takes one extra pixel for its separator line.
		/// </summary>
		public int columnWidth(int col)
		{
			return columns[col].getInternalWidth() + 1;
		}

		public void setBorderStyle(int value)
		{
			p_borderStyle = value;
		}

		public int getBorderStyle()
		{
			return p_borderStyle;
		}

		public void setEnabled(bool enabled)
		{
		}

		/// <summary>
		/// Stores the flag and applies it as the accept setting of every column.
		/// </summary>
		public void setEnabled(int active)
		{
			p_enabled = active;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setAccept(active != 0);
			}
		}

		public byte getEnabled()
		{
			return (byte)p_enabled;
		}

		/// <summary>
		/// The font setters store the value and pass it on to every column.
		/// </summary>
		public void setFontBold(int value)
		{
			p_fontBold = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontBold(value);
			}
		}

		public byte getFontBold()
		{
			return (byte)p_fontBold;
		}

		public void setFontItalic(int value)
		{
			p_fontItalic = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontItalic(value);
			}
		}

		public byte getFontItalic()
		{
			return (byte)p_fontItalic;
		}

		public void setFontName(string value)
		{
			p_fontName = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontName(value);
			}
		}

		public string getFontName()
		{
			return p_fontName;
		}

		public void setFontSize(int value)
		{
			p_fontSize = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontSize(value);
			}
		}

		public int getFontSize()
		{
			return p_fontSize;
		}

		public void setFontStrikethru(int value)
		{
			p_fontStrikethru = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontStrikethru(value);
			}
		}

		public byte getFontStrikethru()
		{
			return (byte)p_fontStrikethru;
		}

		public void setFontUnderline(int value)
		{
			p_fontUnderline = value;
			for (short num = 0; num < columns.Length; num++)
			{
				columns[num].setFontUnderline(value);
			}
		}

		public byte getFontUnderline()
		{
			return (byte)p_fontUnderline;
		}

		public void setHeight(int height)
		{
			gxparent.setComponentHeight(m_Panel, height);
		}

		public int getHeight()
		{
			return gxparent.getComponentHeight(m_Panel);
		}

		/// <summary>
		/// The editor is hidden and shown again so it follows the panel to its new position.
		/// </summary>
		public void setLeft(int left)
		{
			hideEdit();
			gxparent.setComponentLeft(m_Panel, left);
			showEdit();
		}

		public int getLeft()
		{
			return gxparent.getComponentLeft(m_Panel);
		}

		public void setTop(int top)
		{
			hideEdit();
			gxparent.setComponentTop(m_Panel, top);
			showEdit();
		}

		public int getTop()
		{
			return gxparent.getComponentTop(m_Panel);
		}

		/// <summary>
		/// Resizes the panel and passes the new width to each column; the stored width field that
		/// hasHorizontalScrollStatic reads is not updated here.
		/// </summary>
		public void setWidth(int width)
		{
			gxparent.setComponentWidth(m_Panel, width);
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i].setOriginalWidth(width);
			}
			m_Panel.validate();
			repaint();
		}

		/// <summary>
		/// During init the stored width is used because the panel has not been added to the parent
		/// yet.
		/// </summary>
		public int getWidth()
		{
			if (inStartup)
			{
				return width;
			}
			return gxparent.getComponentWidth(m_Panel);
		}

		/// <summary>
		/// Changes the selector width returned by getLeftBorderSize, so the editor is hidden and
		/// repositioned around the change.
		/// </summary>
		public void setLineSelector(int value)
		{
			p_lineSelector = value;
			hideEdit();
			if (m_Panel != null)
			{
				m_Panel.LineSelector = value == 1;
			}
			showEdit();
		}

		public int getLineSelector()
		{
			return p_lineSelector;
		}

		public void setRedraw(int value)
		{
			p_redraw = value;
		}

		public int getRedraw()
		{
			return p_redraw;
		}

		/// <summary>
		/// Zero hides the panel, both bars and the current editor; any other value shows the panel
		/// and bars.
		/// </summary>
		public void setVisible(int value)
		{
			m_Panel.setVisible(value != 0);
			vbarVert.setVisible(value != 0);
			if (vbarHori != null)
			{
				vbarHori.setVisible(value != 0);
			}
			if (value == 0)
			{
				currentEditIComponent().setVisible(false);
			}
		}

		public bool isVisible()
		{
			return m_Panel.isVisible();
		}

		public void setContainerVisible()
		{
			m_Panel.setVisible(true);
		}

		public byte getVisible()
		{
			return (byte)(m_Panel.isVisible() ? 1u : 0u);
		}

		public void setTag(string value)
		{
			p_Tag = value;
		}

		public string getTag()
		{
			return p_Tag;
		}

		/// <summary>
		/// Type 4 calls gxgridBeforeAppendRow and type 2 calls gxgridAfterAppendRow on every
		/// registered listener; other types create an event but notify no one.
		/// </summary>
		private void createGXGridEvent(int eventType)
		{
			GXGridEvent gXGridEvent = new GXGridEvent(this, eventType);
			switch (eventType)
			{
			case 4:
			{
				IEnumerator enumerator = gridListeners.GetEnumerator();
				while (enumerator.MoveNext())
				{
					((GXGridListener)enumerator.Current).gxgridBeforeAppendRow(gXGridEvent);
				}
				break;
			}
			case 2:
			{
				IEnumerator enumerator2 = gridListeners.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					((GXGridListener)enumerator2.Current).gxgridAfterAppendRow(gXGridEvent);
				}
				break;
			}
			}
		}

		/// <summary>
		/// Walks data columns from firstColumn, counting only configured-visible ones until
		/// screenColumn is reached, then skips hidden ones; a result past the end gives
		/// firstColumn. With GXVisible 1, 0, 1, 1 and firstColumn 0, screen column 1 maps to data
		/// column 2.
		/// </summary>
		public int screenToDataColumnPre(int firstColumn, int screenColumn)
		{
			if (firstColumn < 0)
			{
				firstColumn = 0;
			}
			int num = firstColumn;
			int num2 = 0;
			num = firstColumn;
			while (num2 <= screenColumn)
			{
				if (num2 == screenColumn)
				{
					while (num < columns.Length && columns[num].getGXVisible() == 0)
					{
						num++;
					}
					break;
				}
				if (num >= columns.Length || columns[num].getGXVisible() != 0)
				{
					num2++;
				}
				num++;
			}
			if (num < columns.Length)
			{
				return num;
			}
			return firstColumn;
		}

		/// <summary>
		/// Same walk, but it uses isShowing, the current scroll state, and stops at the last
		/// column.
		/// </summary>
		public int screenToDataColumn(int firstColumn, int screenColumn)
		{
			int num = firstColumn;
			int num2 = 0;
			num = firstColumn;
			while (num2 <= screenColumn && num < columns.Length)
			{
				if (num2 == screenColumn)
				{
					while (num < columns.Length && !columns[num].isShowing())
					{
						num++;
					}
					break;
				}
				if (num < columns.Length && columns[num].isShowing())
				{
					num2++;
				}
				num++;
			}
			if (num < columns.Length)
			{
				return num;
			}
			return firstColumn;
		}

		/// <summary>
		/// Returns columns.Length when no column is showing.
		/// </summary>
		public int getFirstVisibleColumnLeft()
		{
			int i;
			for (i = 0; i < columns.Length && !columns[i].isShowing(); i++)
			{
			}
			return i;
		}

		public void setProvider(string provider)
		{
			this.provider = provider;
		}

		/// <summary>
		/// False here, so moveHorizontal never moves down a row at the end of a row unless a
		/// subclass returns true.
		/// </summary>
		protected virtual bool canMoveDownAutomatically()
		{
			return false;
		}

		public string getProvider()
		{
			return provider;
		}
	}
}
