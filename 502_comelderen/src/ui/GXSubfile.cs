/*
 * Shows a grid of records that it fills from a load producer, either all at once or in blocks as
 * the user scrolls or pages past the rows already loaded. Block loads either run on a worker
 * thread (LoadNRows, LoadRest) or run inline. The worker thread fetches records and then posts a
 * completion step (EndLoad, EndLoadRest, EndMoveDown, EndTrack) to the UI event thread, which
 * repositions the cursor and repaints. Before a load the code takes the grid's load mutex and the
 * work panel semaphore, and the completion steps release them; setLoading raises and lowers the
 * work panel busy count. refreshKeep saves the cursor and scroll value before a reload so that
 * endRefreshKeep can restore them, while the listener classes route focus and key events into the
 * grid.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using log4net;
using EldeRen.Utils;
using com.elderen.uifactory;

namespace com.elderen.ui
{
	public class GXSubfile : GXSubfileBase, IComparer, ITimerSink
	{
		private static readonly ILog log = log4net.LogManager.GetLogger(typeof(GXSubfile));

		/// <summary>
		/// TRIGGER_ALWAYS is 0 and is compared with triggering in timerEvent; timeout is in
		/// seconds, since setTimeoutInterval multiplies it by 1000 for the timer.
		/// </summary>
		private int TRIGGER_ALWAYS = 0, triggering, timeout;
		object sortLock = new Object();
		/// <summary>
		/// Cursor and vertical scroll value saved by refreshKeep and put back by endRefreshKeep
		/// after the reload finishes.
		/// </summary>
		DataPoint newDataPoint;
		int newvScrollbarValue;
		bool m_isLoading;
		bool initialized;

		/// <summary>
		/// True while a reload should restore the saved position; set by refreshKeep, cleared by
		/// endRefreshKeep, and read by loadBlock and EndLoad to choose the row count and the final
		/// step.
		/// </summary>
		public bool m_refreshKeep;

		public ILoadProducer loader;

		/// <summary>
		/// Rows a keep-position reload must fetch to reach the saved screen; computed in
		/// refreshKeep.
		/// </summary>
		int rowsToLoad;
		bool loadedFirstTime;
		public bool m_movingScroll;

		int sortColumn;
		bool sortAscending;
		/// <summary>
		/// True only while this grid holds a permit from the work panel semaphore, so stopThread
		/// releases one only when it was taken here.
		/// </summary>
		bool hasPermit;

		GXTimer timer;

		public GXSubfile(ILoadProducer loader, GXSubfileFlow flow, bool loadAll,
				GXColumnDefinition[] columnDefinition, int rowsVisible, int titleHeight, GXPanel gxparent,
				int x, int y, int w, int h, int rowHeight)
			: base(flow, columnDefinition, rowsVisible, titleHeight, gxparent, x, y, w, h, rowHeight, true)
		{
			this.loader = loader;
			this.m_loadAll = loadAll;
		}

		/// <summary>
		/// Remembers the first element the flow marks as a search target; int.MinValue means none
		/// yet and is set again by startLoad. With elements 0 to 4 added and search true on 2 and
		/// 4, currentSearchPoint ends at 2.
		/// </summary>
		public override void addElement(GXSubfileElement element)
		{
			base.addElement(element);
			if (flow.getSearch(element) && currentSearchPoint == int.MinValue)
			{
				currentSearchPoint = subfData.size() - 1;
			}

		}
		/// <summary>
		/// Does nothing while painting. Sorts only the filled part of the backing array using
		/// Compare, then renumbers every element's reference to its new index so refreshLineValue
		/// writes back to the right slot.
		/// </summary>
		public override void sort(int sortColumn, bool sortAscending)
		{
			if (!getPainting())
			{
				this.hideEdit();

				lock (sortLock)
				{
					this.sortColumn = sortColumn;
					this.sortAscending = sortAscending;
					Array.Sort(subfData.elementData, 0, subfData.size(), this);

					for (int i = subfData.size() - 1; i >= 0; i--)
						((GXSubfileElement)subfData.elementAt(i)).setReference(i);
				}
				repaint();
				this.showEdit();
			}
		}
		public void resetSubfileConditions()
		{
			flow.resetSubfileConditions();
		}
		public bool isLoadAtStartup()
		{
			return flow.isLoadAtStartup();
		}

		/// <summary>
		/// If moving down would reach the end of the loaded rows while more data exists, it takes
		/// the mutex and starts a load, returning null; EndMoveDown moves the cursor later and
		/// releases the mutex. Otherwise it moves at once, holding the mutex only around the move.
		/// </summary>
		protected override DataPoint rowDown()
		{
			DataPoint point = null;
			if (isMoveDownLoading(vbarVert.getValue()))
			{
				loadMutex.getMutex();
				moveDownLoading(1);
			}
			else
			{
				loadMutex.getMutex();
				point = moveDown(1);
				loadMutex.releaseMutex();
			}
			return point;
		}
		/// <summary>
		/// Same as rowDown but moves one block increment of the vertical bar.
		/// </summary>
		protected override DataPoint pageDown()
		{
			DataPoint point = null;

			if (isMoveDownLoading(vbarVert.getValue()))
			{
				loadMutex.getMutex();
				moveDownLoading(vbarVert.getBlockIncrement());
			}
			else
			{
				loadMutex.getMutex();
				point = moveDown(vbarVert.getBlockIncrement());
				loadMutex.releaseMutex();
			}
			return point;
		}
		/// <summary>
		/// The threaded path hands the work to LoadNRows, which posts run to the event thread when
		/// done. The inline path takes the semaphore, ignoring failure, and tells the loader how
		/// many records to fetch, so it needs a GXLoadProducerOnRequest. It runs the loader,
		/// refreshes scroll bars, columns and screen, releases the semaphore, runs the completion
		/// step, and then releases the mutex and clears the loading flag.
		/// </summary>
		protected void loadNRows(int recordsToLoad, Runnable run)
		{
			if (loader.isLoadInNewThread())
			{
				new LoadNRows(this, recordsToLoad, run).start();
			}
			else
			{
				try
				{
					acquireWkpLock();
				}
				catch (Exception)
				{
				};
				resetSubfileConditions();
				((GXLoadProducerOnRequest)loader).setRecordsToLoad(recordsToLoad);
				loader.run();
				setScrollBarValues();
				setVisibleColumns();
				repaint();
				flow.refreshScreen();
				releaseWkpLock();
				m_Panel.setNormalCursor();
				run.run();
				loadMutex.releaseMutex();
				setLoading(false);
			}
		}
		/// <summary>
		/// The threaded path reads every remaining record on one worker thread. The inline path
		/// loads blocks of 10000 until the loader reports end of data, passing the same completion
		/// step to each block.
		/// </summary>
		protected void loadRest(Runnable run)
		{
			if (loader.isLoadInNewThread())
			{
				new LoadRest(this, run).start();
			}
			else
			{
				while (!loader.isEof())
				{
					loadNRows(10000, run);
				};
			}
		}
		/// <summary>
		/// Loads one screen of rows; EndMoveDown then applies the increment, capped at the rows
		/// actually loaded.
		/// </summary>
		public void moveDownLoading(int increment)
		{
			setLoading(true);
			loadNRows(getVisibleRows(), new EndMoveDown(this, increment));
		}

		public override bool loaderEof()
		{
			return loader.isEof();
		}

		public override void dispose()
		{
			base.dispose();
			stopThread(false);
			stop();
		}

		/// <summary>
		/// Copies the current editor value into the selected element, ignoring any failure such as
		/// having no valid row, repaints that row and returns a fresh element from the flow.
		/// </summary>
		public GXSubfileElement eventCleanup()
		{
			try
			{
				getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			}
			catch (Exception)
			{
			};
			paintRow(currentScreenPoint.row);
			return flow.getNewSubfileElement();
		}

		/// <summary>
		/// While more data exists, it loads the rest only if the mutex is free and returns null,
		/// and EndLoadRest then moves to the last row; if the mutex is busy nothing happens. At end
		/// of data it uses the base behaviour.
		/// </summary>
		public override DataPoint moveBottom()
		{
			if (!loader.isEof())
			{
				if (loadMutex.isAvailable())
				{
					loadMutex.getMutex();
					m_Panel.setWaitCursor();
					this.setLoading(true);
					loadRest(new EndLoadRest(this));
				}
				return null;
			}
			else
				return base.moveBottom();
		}
		/// <summary>
		/// True when the screen after one step reaches the last loaded row and the loader is not at
		/// end of data. With value 80, 20 screen rows and 100 data rows, 80+1+20=101 &gt;= 100, so
		/// a load is needed.
		/// </summary>
		public bool isMoveDownLoading(int newValue)
		{
			return (newValue + 1 + getScreenRows() >= getDataRows() && !loader.isEof());
		}

		protected override bool isRefreshKeep()
		{
			return m_refreshKeep;
		}
		/// <summary>
		/// Each true call raises the work panel busy count and each false call lowers it, so calls
		/// must pair up; the worker classes clear it from their own thread.
		/// </summary>
		public void setLoading(bool isLoading)
		{
			m_isLoading = isLoading;
			if (isLoading)
			{
				wkp.incBusy();
			}
			else
			{
				wkp.decBusy();
			}
		}
		public override bool isLoading()
		{
			return m_isLoading;
		}
		public bool isLoadingNS()
		{
			return m_isLoading;
		}
		public void startup()
		{
			setVisibleColumns();
		}

		/// <summary>
		/// Ignored while loading or for elements with a negative reference. Stores the element at
		/// its reference slot and repaints it if visible. On the current row it pushes the current
		/// column into the editor only when that editor is a GXEdit; refreshLineValueFEL does this
		/// for any component.
		/// </summary>
		public void refreshLineValue(GXSubfileElement element)
		{
			if (!isLoading() && element.getReference() >= 0)
			{
				subfData.setElementAt(element, element.getReference());
				if (isLineVisible(element.getReference()))
				{
					paintRow(element.getReference());
					if (element.getReference() == currentDataPoint.row)
					{
						if (rowCells[currentDataPoint.col].getGXComponent() is GXEdit)
							element.setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
					}
				}
			}
		}
		public void refreshLineValueFEL(GXSubfileElement element)
		{
			if (!isLoading() && element.getReference() >= 0)
			{
				subfData.setElementAt(element, element.getReference());
				if (isLineVisible(element.getReference()))
				{
					paintRow(element.getReference());
					if (element.getReference() == currentDataPoint.row)
					{
						element.setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
					}
				}
			}

		}
		/// <summary>
		/// With a negative current row and data present, it returns the last element. On a valid
		/// row it first copies the editor value into the selected element, and otherwise it returns
		/// a new element from the flow; getCurrentElementNoSet skips the copy.
		/// </summary>
		public override GXSubfileElement getCurrentElement()
		{
			if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
				return this.getElementAt(subfData.size() - 1);
			if (inValidRow())
			{
				this.getSelectedElement().setField(currentDataPoint.col, rowCells[currentDataPoint.col].getGXComponent());
				return getSelectedElement();
			}
			else
				return flow.getNewSubfileElement();
		}
		public override GXSubfileElement getCurrentElementNoSet()
		{
			if (currentDataPoint.getRow() < 0 && subfData.size() > 0)
				return this.getElementAt(subfData.size() - 1);
			if (inValidRow())
				return getSelectedElement();
			else
				return flow.getNewSubfileElement();
		}
		public void stopThread()
		{
			stopThread(true);
		}
		/// <summary>
		/// Releases the semaphore permit only if this grid holds it, ignoring errors, and then
		/// stops the loader thread; dispose passes false, and the parameterless overload passes
		/// true.
		/// </summary>
		public void stopThread(bool sync)
		{
			try
			{
				if (hasPermit)
					releaseWkpLock();
			}
			catch (Exception)
			{
			};
			loader.stopThread(sync);
		}
		/// <summary>
		/// Blocks until the work panel semaphore grants a permit.
		/// </summary>
		public void acquireWkpLock()
		{
			wkp.getSemaphore().WaitOne();
			hasPermit = true;
		}
		public void releaseWkpLock()
		{
			wkp.getSemaphore().Release();
			hasPermit = false;
		}

		/// <summary>
		/// Reloads on each timer tick when triggering equals TRIGGER_ALWAYS, and otherwise only
		/// while the grid has focus; a running loader thread is stopped first.
		/// </summary>
		public void timerEvent()
		{
			if ((this.triggering == this.TRIGGER_ALWAYS) || isFocusOwner())
			{
				this.stopThread();
				this.load();
			}
		}
		/// <summary>
		/// Created on first use; setTimeoutInterval with a non-zero value is the only caller shown
		/// that creates it.
		/// </summary>
		private GXTimer getTimer()
		{
			if (timer == null)
			{
				timer = new GXTimer(this);
			}
			return timer;
		}
		/// <summary>
		/// Starts the timer only if it already exists and is not running, so a grid whose timeout
		/// was never set to a non-zero value has no timer.
		/// </summary>
		public void startTimer()
		{
			if (timer != null && !getTimer().isAlive())
			{
				getTimer().startTimer();
			}
		}

		public int getTimeoutInterval()
		{
			return this.timeout;
		}
		/// <summary>
		/// Zero leaves the timer untouched; for example, 30 seconds becomes a 30000 ms timer
		/// timeout.
		/// </summary>
		public void setTimeoutInterval(int timeout)
		{
			this.timeout = timeout;
			if (timeout != 0)
			{
				getTimer().setTimeout(timeout * 1000);
			}
		}
		public void stop()
		{
			if ((timer != null) && timer.isAlive())
			{
				timer.stopTimer();
			}
		}

		public void setTimeoutTriggering(int triggering)
		{
			this.triggering = triggering;
		}

		/// <summary>
		/// Full load on the calling thread. It takes the semaphore, clears the grid, runs the
		/// loader to the end and resets the cursor to the top unless keeping position, then
		/// refreshes the display. It restores the kept position or focuses the search row, restarts
		/// the timer, releases the semaphore and fires the after-load event.
		/// </summary>
		private void loadAll()
		{
			if (log.IsDebugEnabled)
				log.Debug("Start loadAll " + loader);

			try
			{
				acquireWkpLock();
			}
			catch (Exception)
			{
			};
			resetSubfileConditions();
			m_Panel.setWaitCursor();
			startLoad();
			loader.run();
			if (!m_refreshKeep)
			{
				setCurrentPosition(new DataPoint(this, 0, 0, 0, 0));
			}
			resetSubfileConditions();
			this.setScrollBarValues();
			setVisibleColumns();
			repaint();
			flow.refreshScreen();
			resetSubfileConditions();
			if (m_refreshKeep)
				endRefreshKeep();
			else if (subfData.size() > 0)
			{
				setSearchPoint();
				if (setFocusCalled)
				{
					showEdit();
				}
			}
			startTimer();
			releaseWkpLock();
			parentWorkpanel.afterLoadEvent();
			try
			{
				m_Panel.setNormalCursor();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("LoadALL", e);
			}

			if (log.IsDebugEnabled)
				log.Debug("End loadAll");
		}
		/// <summary>
		/// Runs only when the mutex is free, so a request made during a load is dropped. It stops
		/// any loader thread, clears the grid, creates a fresh loader thread and fetches the first
		/// block.
		/// </summary>
		private void loadOnRequest()
		{
			if (log.IsDebugEnabled)
				log.Debug("Start loadOnRequest");

			if (loadMutex.isAvailable())
			{
				resetSubfileConditions();
				stopThread();
				startLoad();
				loader.createThread();
				loadBlock();
			}

			if (log.IsDebugEnabled)
				log.Debug("End loadOnRequest");
		}

		/// <summary>
		/// Synchronized on this instance so two loads don't interleave; lastRow -1 and
		/// loadedFirstTime are set before either load path runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void load()
		{
			loadedFirstTime = true;
			lastRow = -1;
			if (this.m_loadAll)
				loadAll();
			else
				loadOnRequest();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void setSearchPoint()
		{
			if (currentSearchPoint != int.MinValue)
			{
				if (!m_loadAll && currentSearchPoint > currentDataPoint.getFirstLine())
				{
					loadBlock();
				}
				setColumnsVisibleLeft(0);
				setFocus(currentSearchPoint, getFirstVisibleColumnLeft());
				if (inValidRow())
					this.getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			}
		}

		//
		//load all data again no preserve position of first control (doLoad)
		//
		public void startLoad()
		{
			// Clears the editor cells, loaded data, selection count and search point, and tells
			// the loader to start again from the first record.
			hideEdit();
			for (int i = 0; i < rowCells.Length; i++)
				rowCells[i].Clear();
			subfData.removeAllElements();
			selectionCount = 0;
			loader.setFirst(true);
			currentSearchPoint = int.MinValue;
			gridRowsUsed = 0;
		}

		public override void addRowVisible(GXSubfileElement element)
		{
		}

		public void refreshWhileVariablesChange()
		{
			// Marks the reload so EndLoad repaints instead of refreshing the screen; EndLoad
			// clears the flag.
			inRefreshWhileVariablesChange = true;
			flow.refresh();
			load();
		}
		public void refreshKeep()
		{
			inRefreshWhileVariablesChange = false;
			flow.refresh();
			newDataPoint = new DataPoint(this, currentDataPoint.getRow(), currentDataPoint.col,
				   currentDataPoint.firstLine, currentDataPoint.firstColumn);
			newvScrollbarValue = m_Panel.getScrollBar(IScrollbarConstants.VERTICAL) != null ? m_Panel.getScrollBar(IScrollbarConstants.VERTICAL).Value : 0;
			hideEdit();
			rowsToLoad = currentDataPoint.firstLine + getScreenRows() + 2;
			m_refreshKeep = true;
			load();
		}
		public void endRefreshKeep()
		{
			// A first line past the data becomes data rows minus screen rows minus 1; for 30 rows
			// and 10 screen rows that gives 19.
			if (newDataPoint.firstLine >= getDataRows())
				newDataPoint.firstLine = getDataRows() - getScreenRows() - 1;
			// A saved row past the end is moved up by one row.
			if (newDataPoint.getRow() >= getDataRows())
				newDataPoint = new DataPoint(this, newDataPoint.getRow() - 1, newDataPoint.getCol(), newDataPoint.getFirstLine(), newDataPoint.getFirstColumn());
			changeCurrentCell(newDataPoint);
			// The scroll value and position are set between setPainting(true) and
			// setPainting(false), and then the keep flag is cleared.
			setPainting(true);
			if (m_Panel.getScrollBar(IScrollbarConstants.VERTICAL) != null)
			{
				m_Panel.getScrollBar(IScrollbarConstants.VERTICAL).Value = newvScrollbarValue;
			}
			m_Panel.setCurrentPosition(newDataPoint);
			setPainting(false);
			m_refreshKeep = false;
		}

		public void endLoad(bool selectRow)
		{
			if (selectRow)
			{
				flow.refreshScreen();
			}
		}

		protected void loadBlock()
		{
			// Runs only when the mutex is free. It fetches rowsToLoad during a keep-position
			// reload and gridRows + 2 otherwise, and EndLoad completes it.
			if (loadMutex.isAvailable())
			{
				loadMutex.getMutex();
				m_Panel.setWaitCursor();
				setLoading(true);
				loadNRows(((m_refreshKeep) ? rowsToLoad : gridRows + 2), new EndLoad(this));
			}
		}

		public void setInitialized(bool _initalized)
		{
			initialized = _initalized;
		}

		public override void adjustmentValueChanged(IAdjustmentEvent e)
		{
			// Drops one event while scrolling is manual or the grid is painting, and clears the
			// manual flag.
			if (isManualScrolling || isPainting)
			{
				isManualScrolling = false;
				return;
			}
			bool loaded = true;
			this.hideEdit();
			int nextLine = currentDataPoint.firstLine;
			switch (e.getAdjustmentType())
			{
				// Drag, block and decrement events become moveTo calls; if the move fails, the bar
				// is reset to its value from before the event.
				case IScrollEventConstants.ADJUSTMENT_TYPE_DRAG:
				case IScrollEventConstants.ADJUSTMENT_TYPE_DRAG1:
					loaded = this.moveTo(IScroll.MOVE_UP, false, false);
					break;
				case IScrollEventConstants.ADJUSTMENT_TYPE_BLOCKDEC:
					loaded = this.moveTo(IScroll.MOVE_BLOCKUP, false, false);
					break;
				case IScrollEventConstants.ADJUSTMENT_TYPE_BLOCKINC:
					loaded = this.moveTo(IScroll.MOVE_BLOCKDOWN, false, false);
					break;
				case IScrollEventConstants.ADJUSTMENT_TYPE_DECREMENT:
					loaded = this.moveTo(IScroll.MOVE_DOWN, false, false);
					break;
				case IScrollEventConstants.ADJUSTMENT_TYPE_INCREMENT:
				case IScrollEventConstants.ADJUSTMENT_TYPE_TRACK:
					// The next first line is the bar value plus one. If that page reaches the
					// loaded end at end of data, it is clamped to data rows minus screen rows.
					nextLine = vbarVert.getValue() + 1;
					if (nextLine + getScreenRows() >= getDataRows())
					{
						if (loader.isEof())
							nextLine = getDataRows() - getScreenRows();
						else
						{
							if (!this.isLoading())
							{
								this.setLoading(true);
								loadNRows(nextLine + getScreenRows() - getDataRows(), new EndTrack(this, nextLine));
							}
							return;
						}
					}
					setEndTrack(nextLine);
					break;

			}
			if (!loaded)
				((ScrollBar)e.getSource()).Value = e.getInitialValue();
		}

		public void setEndTrack(int firstLine)
		{
			// The track flag is set only for the duration of this call. firstLine is clamped to
			// the last index, so 120 with 100 rows becomes 99, and then the editor value is pushed
			// into the selected element.
			hideEdit();
			track = true;
			if (firstLine >= getSize())
				firstLine = getSize() - 1;
			//set position if not painting clipped or current row is not after firstLine
			bool setPosition = (!isPaintingClipped || currentDataPoint.row <= firstLine);
			if (setPosition)
			{
				setCurrentPosition(new DataPoint(this, firstLine, currentDataPoint.col, firstLine, currentDataPoint.firstColumn));
			}
			if (getSelectedElement() != null)
			{
				getSelectedElement().setColumn(rowCells[currentDataPoint.col].getGXComponent(), currentDataPoint.col);
			}

			track = false;
		}
		public void refresh()
		{
			this.inRefreshWhileVariablesChange = false;
			flow.refresh();
			load();
		}

		public void loadCommand()
		{
			loader.nextLoad();
		}
		public override void autoRefresh()
		{
			if (this.initialized)
				flow.autoRefresh(this, loadedFirstTime);
		}

		public override void deleteLine()
		{
		}
		protected override void setSelectionDeleted()
		{
		}
		public override bool canAddLines()
		{
			return false;
		}
		protected override bool canDelContent()
		{
			return true;
		}
		public override void addNewLine()
		{
		}
		protected override void deleteNewLine(GXSubfileElement e)
		{
		}
		public override bool shiftSelectsRange()
		{
			return true;
		}

		/// <summary>
		/// Descending order swaps the operands, so compareTo only has to order ascending on the
		/// given column.
		/// </summary>
		public int Compare(object o1, object o2)
		{
			if (sortAscending)
				return ((GXSubfileElement)o1).compareTo((GXSubfileElement)o2, this.sortColumn);
			else
				return ((GXSubfileElement)o2).compareTo((GXSubfileElement)o1, this.sortColumn);
		}
	}
	/// <summary>
	/// Completion step for a track scroll: it realigns the screen to the current row after the rows
	/// arrive and releases the semaphore, ignoring failure.
	/// </summary>
	public class EndTrack : Runnable
	{

		GXSubfile parent;
		public EndTrack(GXSubfile subfile, int firstLine)
		{
			parent = subfile;
		}
		public override void run()
		{
			parent.setEndTrack(parent.currentDataPoint.row);
			try
			{
				parent.releaseWkpLock();
			}
			catch (Exception)
			{
			};
		}


	}
	/// <summary>
	/// Worker that takes the semaphore, pulls every remaining record, clears the loading flag and
	/// posts endLoad to the event thread, which releases the semaphore.
	/// </summary>
	public class LoadRest
	{
		private static readonly ILog log = log4net.LogManager.GetLogger(typeof(LoadRest));

		Runnable endLoad;
		GXSubfile parent;
		private Thread m_thread;

		public LoadRest(GXSubfile subfile, Runnable endLoad)
		{
			this.endLoad = endLoad;
			parent = subfile;
		}

		public void start()
		{
			m_thread = new Thread(new ThreadStart(run));

			if (log.IsDebugEnabled)
				log.Debug("Start new Thread" + m_thread.GetHashCode());

			m_thread.Start();
		}
		public void run()
		{
			try
			{
				parent.acquireWkpLock();
			}
			catch (Exception)
			{
			};
			while (parent.loader.next()) { };
			parent.setLoading(false);
			UIFactory.invokeInEventThread(parent.m_Panel.getUIPeer(), endLoad);
			if (log.IsDebugEnabled)
				log.Debug("End run LoadRest Thread " + Thread.CurrentThread.GetHashCode());
		}
	}
	public class LoadNRows
	{
		private static readonly ILog log = log4net.LogManager.GetLogger(typeof(LoadNRows));
		int recordsToLoad;
		Runnable endLoad;
		GXSubfile parent;
		private Thread m_thread;

		public LoadNRows(GXSubfile subfile, int recordsToLoad, Runnable endLoad)
		{
			this.recordsToLoad = recordsToLoad;
			this.endLoad = endLoad;
			parent = subfile;
		}

		public void start()
		{
			m_thread = new Thread(new ThreadStart(run));
			if (log.IsDebugEnabled)
				log.Debug("Start new Thread" + m_thread.GetHashCode());

			m_thread.Start();
		}

		public void run()
		{
			try
			{
				parent.acquireWkpLock();
			}
			catch (Exception)
			{
			};
			// Stops after recordsToLoad records or at end of data; with 22 requested and 10 left,
			// next() is called 11 times and the last call returns false.
			for (int i = recordsToLoad; i > 0; i--)
			{
				if (!parent.loader.next())
					break;
			}
			parent.setLoading(false);
			UIFactory.invokeInEventThread(parent.m_Panel.getUIPeer(), endLoad);
			if (log.IsDebugEnabled)
				log.Debug("End run LoadNRows Thread " + Thread.CurrentThread.GetHashCode());
		}
	}
	public class EndLoadRest : Runnable
	{
		GXSubfile parent;
		public EndLoadRest(GXSubfile subfile)
			: base()
		{
			parent = subfile;
		}
		public override void run()
		{
			new EndLoad(parent).run();
			parent.changeCurrentCell(new DataPoint(parent, parent.getDataRows() - 1, parent.currentDataPoint.col,
				   parent.getDataRows() - parent.rowsVisible, parent.currentDataPoint.firstColumn));
		}
	}

	public class EndLoad : Runnable
	{
		GXSubfile parent;
		public EndLoad(GXSubfile subfile)
			: base()
		{
			parent = subfile;
		}

		public override void run()
		{
			bool paintPerformed = false;
			// When not keeping position, the cursor goes back to the top; paintPerformed records
			// whether a repaint already happened so the final repaint at the end runs at most
			// once.
			if (!parent.m_refreshKeep)
			{
				bool repaint = parent.currentDataPoint.firstLine != 0;
				parent.setCurrentPosition(new DataPoint(parent, 0, 0, 0, parent.getFirstVisibleColumnLeft()));
				if (!repaint)
				{
					parent.repaint();//necessary to paint in case of empty subfile
					paintPerformed = true;
				}
			}
			parent.setScrollBarValues();
			parent.resetSubfileConditions();
			if (!parent.inRefreshWhileVariablesChange)
			{
				parent.flow.refreshScreen();
			}
			else
			{
				parent.repaint();
				paintPerformed = true;
			}
			parent.m_Panel.setNormalCursor();
			if (parent.m_refreshKeep)
				parent.endRefreshKeep();

			else
			{
				parent.setSearchPoint();
				parent.showEdit();
			}

			// Releases the mutex before the timer restarts and the semaphore is released, and only
			// then fires the after-load event.
			parent.loadMutex.releaseMutex();
			parent.startTimer();
			parent.releaseWkpLock();
			parent.wkp.afterLoadEvent();
			parent.inRefreshWhileVariablesChange = false;
			if (!paintPerformed)
			{
				parent.repaint();
			}
		}
	}
	public class EndMoveDown : Runnable
	{
		int firstLine;
		int currentRow;
		int increment;
		int selectFrom;
		bool selectRange, deselectAll;
		GXSubfile parent;
		public EndMoveDown(GXSubfile subfile, int inc)
		{
			// Captures the first line, row count and selection flags before the load, because the
			// load changes the row count and the flags.
			firstLine = subfile.currentDataPoint.firstLine;
			currentRow = subfile.getDataRows();
			increment = inc;
			selectRange = subfile.doSelectRange();
			selectFrom = subfile.currentDataPoint.getRow();
			deselectAll = subfile.doDeselectAll();
			parent = subfile;

		}
		public override void run()
		{
			// The move is the lesser of the requested increment and the rows the load added. With
			// 100 rows, an increment of 20 and 15 new rows, the cursor and first line both move
			// 15.
			int scrolled = parent.getDataRows() - currentRow;
			int newScreenValue = (increment < scrolled) ? increment : scrolled;
			firstLine += newScreenValue;
			DataPoint dataPoint = new DataPoint(parent, parent.currentDataPoint.getRow() + newScreenValue, parent.currentDataPoint.col,
				   firstLine, parent.currentDataPoint.firstColumn);
			parent.changeCurrentCell(dataPoint);
			if (selectRange)
			{
				parent.selectRange(selectFrom, selectFrom + newScreenValue);
			}
			if ((deselectAll) && (selectFrom != parent.currentDataPoint.row))
			{

				parent.deselectAll();
			}
			parent.loadMutex.releaseMutex();
			parent.releaseWkpLock();
		}

	}
	/// <summary>
	/// Hides the cell editor whenever the horizontal bar moves.
	/// </summary>
	public class HorizontalScrollListener : IAdjustmentListener
	{
		GXSubfileBase super;
		public HorizontalScrollListener(GXSubfileBase subfile)
			: base()
		{
			super = subfile;
		}

		public void adjustmentValueChanged(IAdjustmentEvent e)
		{
			super.hideEdit();
		}
	}
	/// <summary>
	/// Keeps the container's subfile focus flag in step and, on focus loss, writes the editor value
	/// back into the selected element.
	/// </summary>
	public class SFFocusListener : IFocusListener
	{
		GXSubfileBase super;
		public SFFocusListener(GXSubfileBase subfile)
			: base()
		{
			super = subfile;
		}
		//sets parent.focusContainer not control.focusContainer
		public void focusGained(IFocusEvent e)
		{
			super.focusContainer.setSubfileFocus(true);
			super.gotFocus(e);
		}
		public void focusLost(IFocusEvent e)
		{
			super.focusContainer.setSubfileFocus(false);
			if (super.inValidRow())
				super.getSelectedElement().setField(super.currentDataPoint.col, super.rowCells[super.currentDataPoint.col].getGXComponent());
		}

	}
	public class FocusCellListener : IFocusListener
	{
		GXSubfileBase super;
		public FocusCellListener(GXSubfileBase subfile)
			: base()
		{
			super = subfile;
		}
		public void focusGained(IFocusEvent e)
		{

			// When the container already has focus, the editor is hidden on columns that don't
			// accept input; otherwise the focus manager is told the grid was clicked.
			if (super.focusContainer.hasFocus())
			{
				if (!super.columns[super.currentDataPoint.col].isAccepted())
				{
					super.hideEdit();
				}
			}
			else
			{
				super.parentWorkpanel.getFocusManager().setFocusMouseClicked(super.m_Panel);
			}
			super.focusContainer.setComponentFocus(true);
			super.gotFocus(e);
		}
		public void focusLost(IFocusEvent e)
		{
			// On focus loss, the editor value is stored into the element and the cell is repainted
			// in place.
			super.focusContainer.setComponentFocus(false);
			super.editFocusLost();
			if (super.inValidRow())
			{
				super.getSelectedElement().setField(super.currentDataPoint.col, super.rowCells[super.currentDataPoint.col].getGXComponent());
				super.m_Panel.paintClipped(super.currentDataPoint, super.rowCells[super.currentDataPoint.col].getGXComponent());
			}
		}
	}
	public class KeyCellListener : IKeyListener
	{
		GXSubfileBase super;
		public KeyCellListener(GXSubfileBase subfile)
			: base()
		{
			super = subfile;
		}
		public void keyTyped(IKeyEvent e)
		{
		}
		public void keyReleased(IKeyEvent e)
		{
			super.isShiftPressed = e.isShiftDown();
			super.isControlPressed = e.isControlDown();
		}
		public void keyPressed(IKeyEvent e)
		{
			super.isShiftPressed = e.isShiftDown();
			super.isControlPressed = e.isControlDown();
			// Keys are ignored while a load holds the mutex, so navigation cannot race a block
			// load.
			if (e.isConsumed())
				return;
			if (!super.loadMutex.isAvailable())
				return;
			// Under SWT, an accepted column keeps its own arrow keys: left and right for an edit
			// field, and all four arrow keys for a combo box.
			if (UIFactory.isSWT() && super.columns[super.currentDataPoint.col].isAccepted())
			{
				int key = e.getKeyCode();
				if (super.rowCells[super.currentDataPoint.col].getGXComponent() is GXEdit)
				{
					if (UIFactory.getKeyCodes().isLeft(key) || UIFactory.getKeyCodes().isRight(key))
					{
						e.consume();
						return;
					}
				}
				if (super.rowCells[super.currentDataPoint.col].getGXComponent() is GXComboBox)
				{
					if (UIFactory.getKeyCodes().isUp(key) || UIFactory.getKeyCodes().isDown(key) || UIFactory.getKeyCodes().isLeft(key) || UIFactory.getKeyCodes().isRight(key))
					{
						e.consume();
						return;
					}
				}
			}
			super.setField();
			int newMove = -1;
			int key1 = e.getKeyCode();
			// Strips the shift bit so that a shifted arrow maps to the same move and selects a
			// range instead.
			if (super.shiftSelectsRange())
				key1 &= ~UIFactory.getKeyCodes().getShiftMask();
			// Special keys first require a valid cell, showing its message and stopping if it is
			// invalid.
			if (UIFactory.getKeyCodes().isSpecialKey(key1))
			{
				if (!super.rowCells[super.currentDataPoint.col].isValid())
				{
					GXutil.msg(this, super.rowCells[super.currentDataPoint.col].getInvalidMessage());
					return;
				}
				super.editFocusLost();
			}
			if (UIFactory.getKeyCodes().isDown(key1))
			{
				newMove = IScroll.MOVE_DOWN;

			}
			else if (UIFactory.getKeyCodes().isPageDown(key1) && !e.isControlDown())
			{
				newMove = IScroll.MOVE_BLOCKDOWN;
			}
			else if (UIFactory.getKeyCodes().isUp(key1))
			{
				newMove = IScroll.MOVE_UP;
			}
			else if (UIFactory.getKeyCodes().isPageUp(key1) && !e.isControlDown())
			{
				newMove = IScroll.MOVE_BLOCKUP;
			}
			else if (UIFactory.getKeyCodes().isRight(key1))
			{
				newMove = IScroll.MOVE_RIGHT;
			}
			else if (UIFactory.getKeyCodes().isLeft(key1))
			{
				newMove = IScroll.MOVE_LEFT;
			}
			else if (UIFactory.getKeyCodes().isHome(key1))
			{
				newMove = IScroll.MOVE_HOME;
			}
			else if (UIFactory.getKeyCodes().isEnd(key1))
			{
				newMove = IScroll.MOVE_END;
			}
			else if (UIFactory.getKeyCodes().isTab(key1))
			{
				if (e.isShiftDown())
				{
					newMove = IScroll.MOVE_LEFT;
				}
				else
				{
					newMove = IScroll.MOVE_RIGHT;
				}
			}
			else if ((super.enterIsFieldExit && UIFactory.getKeyCodes().isEnter(key1)) ||
					(super.plusIsFieldExit && UIFactory.getKeyCodes().isAdd(key1)))
			{
				newMove = IScroll.MOVE_RIGHT;
			}
			else if (UIFactory.getKeyCodes().isDelete(key1))
			{
				super.deleteLine();
				e.consume();
				return;
			}
			else if (!UIFactory.getKeyCodes().isEnter(key1))
			{
				return;
			}
			e.consume();
			// With enterIsFieldExit off, Enter only fires eventEnter (under SWT only on an
			// accepted column) and leaves newMove at -1, so it returns without moving.
			if (UIFactory.getKeyCodes().isEnter(key1))
			{
				if (!super.enterIsFieldExit)
				{
					if (!UIFactory.isSWT() || super.columns[super.currentDataPoint.col].isAccepted())
					{
						super.eventEnter();
					}
				}
				else
				{
					for (int j = 0; j < super.columns.Length; j++)
					{
						if (super.columns[j].isAccepted() && (j != super.currentDataPoint.col))
						{
							newMove = IScroll.MOVE_RIGHT;
							break;
						}
					}
				}
				if (newMove == -1)
					return;
			}
			int fromRow = super.currentDataPoint.getRow();
			// Shift with a vertical or horizontal move extends the selection from fromRow.
			// Vertical moves without shift clear the selection once the row changes, while left
			// and right keep it.
			if (super.isShiftPressed && super.shiftSelectsRange())
				super.setSelectRange(true);
			if (!super.isShiftPressed && newMove != -1 && newMove != IScroll.MOVE_LEFT && newMove != IScroll.MOVE_RIGHT)
				super.setDeselectAll(true);
			bool amend = super.moveTo(newMove, true, false);
			// On a smartphone a failed move leaves the key for other handlers.
			if (!amend && ClientPreferences.IsSmartPhone)
			{
				e.unconsume();
			}
			if (super.doSelectRange())
			{
				if (fromRow != super.currentDataPoint.getRow())
					super.selectRange(fromRow, super.currentDataPoint.getRow());

				super.setSelectRange(false);
			}
			if (super.doDeselectAll())
			{
				if (fromRow != super.currentDataPoint.getRow())
					super.deselectAll();

				super.setDeselectAll(false);
			}
		}
	}

	/// <summary>
	/// Cell position counted in visible columns; getDataPoint converts it back to a data column
	/// through the grid.
	/// </summary>
	public class ScreenPoint
	{
		public int col;
		public int row;
		public int firstLine, firstColumn;
		GXSubfileBase super;


		public ScreenPoint(GXSubfileBase subfile)
		{
			super = subfile;
		}
		public ScreenPoint(GXSubfileBase subfile, int row, int col, int firstLine, int firstColumn) :
				   this(subfile)
		{
			this.row = row;
			this.col = col;
			this.firstLine = firstLine;
			this.firstColumn = firstColumn < 0 ? 0 : firstColumn;
		}
		public int getRow()
		{
			return row;
		}

		public int getCol()
		{
			return col;
		}
		public int getFirstLine()
		{
			return firstLine;
		}
		public int getFirstColumn()
		{
			return firstColumn;
		}
		public DataPoint getDataPoint()
		{
			return new DataPoint(super, row, super.screenToDataColumn(firstColumn, col), firstLine, firstColumn);
		}

		public string toString()
		{
			return "Screen [row=" + row + ", col=" + col + " first row=" + firstLine + " first col=" + firstColumn + "]";
		}
	}

	/// <summary>
	/// Cell position in data columns. The constructor floors firstLine and firstColumn at 0, but
	/// later writes to these fields are not clamped.
	/// </summary>
	public class DataPoint
	{
		//real real point in subfile so dataPoint is referenced to subfile
		//getCol=current selected columns getCol() dataColumn
		public int row;
		public int col;
		public int firstLine, firstColumn;
		GXSubfileBase super;

		public DataPoint(GXSubfileBase subfile)
		{
			super = subfile;
		}
		public DataPoint(GXSubfileBase subfile, int row, int col, int firstLine, int firstColumn) :
				   this(subfile)
		{
			this.row = row;
			this.col = col;
			this.firstLine = (firstLine < 0) ? 0 : firstLine;
			this.firstColumn = firstColumn < 0 ? 0 : firstColumn;
		}

		/// <summary>
		/// Compares the four fields but not the owning grid. As a lower-case method it is not an
		/// Equals override, so collections and == don't use it.
		/// </summary>
		public bool equals(DataPoint other)
		{
			return (other.getRow() == row) && (other.getCol() == col) &&
				(other.getFirstLine() == firstLine) && (other.getFirstColumn() == firstColumn);
		}

		public int getRow()
		{
			return row;
		}
		public int getCol()
		{
			return col;
		}

		public int getFirstLine()
		{
			return firstLine;
		}
		public int getFirstColumn()
		{
			return firstColumn;
		}

		public ScreenPoint getScreenPoint()
		{
			// Counts the showing columns from firstColumn to col inclusive, minus one. With
			// firstColumn 2, col 5 and column 3 hidden, columns 2, 4 and 5 give 2; if none are
			// showing, the result is 0.
			int c = -1;
			for (int i = firstColumn; i <= col; i++)
			{
				if (super.columns[i].isShowing())
					c++;

			}
			if (c < 0)
				c = 0;
			return new ScreenPoint(super, row, c, firstLine, firstColumn);
		}

		public string toString()
		{
			return "Data [row=" + row + ", col=" + col + " first row=" + firstLine + " first col=" + firstColumn + "]";
		}
	}
}
