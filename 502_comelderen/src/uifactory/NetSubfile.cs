/*
 * Shows the rows of a subfile in a read-only WinForms DataGrid and keeps the grid in step with
 * that subfile. paintElement fills or trims a ListItems list from the subfile's elements, pads it
 * with empty placeholder rows to fill the visible window, and rebuilds the column styles. The
 * row-level methods (paintClipped, paintCurrentRow, paintSelected) then push single-row edits, the
 * current cell and the selection. The grid does not watch ListItems for changes: NetSubfile raises
 * ListChanged itself after each edit. ColorDataBind fills a DataBindArgs with the colors and font
 * of each cell. The painting methods that touch dataTable and the column styles run under
 * lockObject.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using com.elderen.ui;
using com.elderen.util;
using com.elderen.db;
using System.Threading;
using EnumType = System.UInt32;
using com.elderen.messages;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using com.elderen.net.data;

namespace com.elderen.uifactory
{
	/// <summary>
	/// Grid control for a subfile. The parameter order of the constructor and the explicit
	/// ListChanged calls after every data change are what keep it in step.
	/// </summary>
	public sealed class NetSubfile : System.Windows.Forms.DataGrid, ISubfile, IFocusableControl
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(com.elderen.uifactory.NetSubfile));

		private IGXSubfile subfile;
		/// <summary>
		/// Holds the subfile's data; its size() is taken as the count of real rows, and rows beyond
		/// it are placeholders.
		/// </summary>
		private FastVector subfData;
		public GXColumna[] columns;
		/// <summary>
		/// Holds one cell object per column, in data-column order, and every row shares it.
		/// ColorDataBind and setConditionalColor restyle these objects for each cell being drawn.
		/// </summary>
		public GUIObject[] rowCellsNetSubfile;
		ArrayList binders;
		/// <summary>
		/// Design-time width. paintElement divides the current Width by it to scale column widths.
		/// </summary>
		private int w;
		public int titleHeight;
		private VScrollBar vscrollBar;
		private HScrollBar hscrollBar;
		private ArrayList actionList = new ArrayList();
		public string data;
		/// <summary>
		/// Current table style. It is rebuilt on each paintElement and disposed together with its
		/// column styles before being replaced.
		/// </summary>
		DataGridTableStyle tsty;
		ListItems dataTable;
		private int topMargin = 1;
		private NetMouseListener	mouseListener;
		NetKeyListener		KeyListener;
		/// <summary>
		/// Thread that constructed the control. invokeRequired compares against it.
		/// </summary>
		readonly private System.Threading.Thread         FormThread  = System.Threading.Thread.CurrentThread;
		private ArrayList        mouseList   = new ArrayList();
		object lockObject = new object();

		public NetSubfile(GXColumna[] columns,
						  FastVector subfData,
						  int x, int y,
						  int w, int h,
						  int titleHeight,
						  int rowHeight,
						  int gridRows,
							IGXSubfile subfile
		)
		{
			this.subfData = subfData;
			this.columns  = columns;
			this.subfile  = subfile;
			this.w	      = w;
			this.titleHeight = titleHeight;

			this.RowHeadersVisible = (subfile.getLineSelector() == 1);
			
			setupSelectionColor();

			rowCellsNetSubfile = new GUIObject[columns.Length];
			
			for (int i = 0; i < columns.Length; i++)
			{
				// Each column gets the object its GUI object's clone() returns, and
				// setPairComponent links the column to that object.
				rowCellsNetSubfile[i] = (GUIObject)columns[i].getGUIObject().clone();
				columns[i].setPairComponent(rowCellsNetSubfile[i]);
			}

			KeyDown += new KeyEventHandler(keyDown);

			setFocusTraversable(false);

			// Finds the grid's own child scrollbars and stops once both are found. getScrollBar
			// and paintElement read them.
			foreach (Control co in Controls)
			{
				if (co is System.Windows.Forms.HScrollBar)
				{
					hscrollBar = (HScrollBar)co;
	
					if (hscrollBar != null && vscrollBar != null)
						break;
				}
				else if (co is System.Windows.Forms.VScrollBar)
				{
					vscrollBar = (VScrollBar)co;
					if (hscrollBar != null && vscrollBar != null)
						break;
				}
			}

			// Esto es para que sea mas alta la grilla, sin afectar el sistema de ventanas.
			this.GetType().GetField("m_cyRow", BindingFlags.FlattenHierarchy | BindingFlags.GetField | BindingFlags.NonPublic |
					BindingFlags.Instance).SetValue(this, NetFrame.scaleHeight(rowHeight - 1));

			// Like the row height above, the column-header height is written into a private
			// DataGrid field by reflection. It is scaled from titleHeight, while the row height
			// uses rowHeight - 1.
			this.GetType().GetField("m_cyColumnHeader", BindingFlags.FlattenHierarchy | BindingFlags.GetField | BindingFlags.NonPublic |
					BindingFlags.Instance).SetValue(this, NetFrame.scaleHeight(titleHeight));

			
			this.Location = new Point(x, y);
		}

		/// <summary>
		/// Reads the selection colors from preferences as hex ARGB text. For example "FF336699"
		/// parses to alpha 0xFF, red 0x33, green 0x66, blue 0x99. Empty or unparsable text leaves
		/// the grid's default color in place.
		/// </summary>
		private void setupSelectionColor()
		{
			string back = ClientPreferences.GridSelectionBackColor; 
			try 
			{ 
				if (!string.IsNullOrEmpty(back))
				   SelectionBackColor = Color.FromArgb(int.Parse(back, System.Globalization.NumberStyles.HexNumber)); 
			}
			catch { }

			string fore = ClientPreferences.GridSelectionForeColor; 
			try
			{ 
				if (!string.IsNullOrEmpty(fore))
				    SelectionForeColor = Color.FromArgb(int.Parse(fore, System.Globalization.NumberStyles.HexNumber)); 
			}
			catch { }
		}


		/// <summary>
		/// True only when the client runs on a smartphone.
		/// </summary>
		public bool PassKeyDown
		{
			get
			{ 
				if (ClientPreferences.IsSmartPhone)
				{
					return true;
				}
				return false;
			}
		}

		public String getText()
		{
			return Text;
		}

		/// <summary>
		/// Any type other than VERTICAL returns the horizontal bar.
		/// </summary>
		public System.Windows.Forms.ScrollBar getScrollBar(int type)
		{
			if (type == IScrollbarConstants.VERTICAL)
				return vscrollBar;

			return hscrollBar;
		}
		 
		
		public void keyDown(object source, KeyEventArgs eventArgs)
		{
			getKeyListener().keyPressed(source, eventArgs);
		}

		/// <summary>
		/// The arguments are ignored. The hit test uses the current screen mouse position converted
		/// to client coordinates, and the same holds for isGridResize and grdYToRow.
		/// </summary>
		public int grdXToCol(int mousex, int mousey)
		{

			Point p = PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
			HitTestInfo hti = this.HitTest(p.X, p.Y);
			return hti.Column;
		}

		public bool isGridResize(int mousex, int mousey)
		{
			Point p = PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
			HitTestInfo hti = this.HitTest(p.X, p.Y);
			return (hti.Type == HitTestType.ColumnResize);
		}

		public int grdYToRow(int mousex, int mousey)
		{
			Point p = PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
			HitTestInfo hti = this.HitTest(p.X, p.Y);
			// A hit below the current row is clamped to it. With the current row at 3, a click on
			// row 7 returns 3, while a hit outside any row (-1) is returned as is.
			if (hti.Row > this.CurrentRowIndex)
			{
				return this.CurrentRowIndex;
			}
			return hti.Row;
		}


		public void onEraseBackground(PaintEventArgs eventArgs)
		{
		}
		
		public bool processDialogKey(int keyData)
		{
			return false;
		}
		
		public void paintElement()
		{
			paintElement(ISubfilePaintType.COMPLETE_PAINT);
		}

		/// <summary>
		/// Rebuilds the bound list and, when needed, the column styles. The type selects how much
		/// work is done: a current-position change with no change in size returns early,
		/// COMPLETE_PAINT trims surplus rows, and other types only append rows past the end. The
		/// subfile's painting flag stays set for the duration of the rebuild.
		/// </summary>
		public void paintElement(ISubfilePaintType type)
		{			
			if (log.IsDebugEnabled)
				log.Debug("Start paintElement");
			
			SuspendLayout();			

			// Scale from design width to actual width. A grid 480 wide designed at 240 gives 2.0.
			double factor = (double)Width / (double)w;
			bool currentPositionChanged = type == ISubfilePaintType.CURRENT_POSITION_CHANGED;

			bool enableScroll = vscrollBar.Enabled;
			
			subfile.setPainting(true);

			long t1 = System.DateTime.Now.Ticks;
			long t2;
									
			// Column styles are rebuilt only when the grid has no data source yet or a columns
			// repaint is requested. ADDED_NEWLINE is added to this below, but only on the first
			// bind.
			bool newLines = this.DataSource == null || (type == ISubfilePaintType.COLUMNS_PAINT);
			bool completepaint = type == ISubfilePaintType.COMPLETE_PAINT;
			lock (lockObject)
			{
				//Los estilos de datagrid tiene que tener un nombre diferente al modelo de la grilla
				//si no, se reemplazan los estilos de la grilla,
				//https://connect.microsoft.com/VisualStudio/feedback/details/237639/datagridtablestyle-modifies-the-apperance-of-the-grid
				string modelName = "ListItems";

				//Se destruyen los estilos de columna 
				//si no quedan ciclos de columnstyles con grid
				if (tsty != null)
				{
					// Disposes the previous column styles before a new table style replaces them.
					foreach (DataGridColumnStyle dgColStyle in tsty.GridColumnStyles)
					{
						dgColStyle.Dispose();
					}
					tsty.Dispose();
					tsty = null;
				}

				tsty = new DataGridTableStyle();
				tsty.MappingName = modelName;
				
				int sz = subfData.size();
				if (this.DataSource != null)
				{
					dataTable = (ListItems)this.DataSource;
					// A position change that leaves the row count as it was needs no reload, so
					// painting is cleared and the method returns.
					if (currentPositionChanged && (sz == dataTable.Count))
					{
						subfile.setPainting(false);
						return;
					}
					else if (newLines)
					{
						this.TableStyles.Clear();
					}
				}
				else
				{
					newLines = newLines || type == ISubfilePaintType.ADDED_NEWLINE;
					if (dataTable != null) 
						dataTable.Clear();

					dataTable = new ListItems();
					binders = new ArrayList();
					this.DataSource = dataTable;
				}
							
				int visibleRows = subfile.getVisibleRows();			/* ventana visible en lineas */
				int columnsCount = columns.Length;					/* cantidad de columnas de la grilla */
				Rectangle currentSubfileRectangle = ClientRectangle;/* coordenadas iniciales de la grilla */
				int iniy = currentSubfileRectangle.Y;				/* posicion Y inicial de la grilla */
				int j = 0;		

				// Index of the first visible row, read from a private DataGrid field by
				// reflection.
				int visibleFirstRow = (int)this.GetType().GetField("m_irowVisibleFirst",  BindingFlags.FlattenHierarchy |
					BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
				int visibleCounter = visibleFirstRow + 1; /* contador de filas visibles */

				/* Del total de registros en la subfile se levantan la cantidad necesaria para cubrir la ventana */
				int limit = Math.Max(sz, visibleCounter + visibleRows);

				if(completepaint || (dataTable != null && limit < dataTable.Count))
				{
					//Eliminamos las filas sobrantes

					if (dataTable.Count > 0 && limit < dataTable.Count)
					{

						// Pulls the scrollbar back within the shorter list before the rows are
						// removed.
						if (limit >= 1)
							if (this.vscrollBar.Value > limit - 1)
							{
								this.vscrollBar.Value = limit - 1;
							}

						dataTable.RemoveRange(limit, dataTable.Count - limit);
					}
				}
				else
				{
					//No se actualizan las lineas que ya estan cargadas
					j = dataTable.Count; 
				}
	
				// Within sz, each row gets the live subfile element. Past sz, new rows get a fresh
				// element flagged NullInstance, and an existing row past sz is kept but flagged
				// NullInstance so it draws empty.
				for (int i = j; i < limit; i++)
				{
					int k = i;			
					GXSubfileElement cell = null;
	
					if (k < sz && k >= 0)
					{
						cell = subfile.getElementAt(k);
						cell.NullInstance = false;
						cell.GUIObjs = rowCellsNetSubfile;
					}
					else
					{
						if (i >= dataTable.Count)
						{
							cell = subfile.getFlow().getNewSubfileElement();
							cell.NullInstance = true;
							cell.GUIObjs = rowCellsNetSubfile;

						}
					}
					if (i < dataTable.Count)
					{
						if (cell == null) // Row must be emptied...
						{
							cell = (GXSubfileElement)dataTable[i];
							if (!cell.NullInstance)
							{
								cell.NullInstance = true;
								dataTable[i] = cell;
							}
						}
						else
						{
							dataTable[i] = cell;
						}
					}
					else
						dataTable.Add(cell);
				}

				// A Reset makes the grid reread the whole list. It is needed because the changes
				// above raise no events of their own.
				dataTable.RaiseListChangedEvent(ListChangedType.Reset, 0);
								
				t2 = System.DateTime.Now.Ticks;
				double time = new TimeSpan(t2).TotalSeconds - new TimeSpan(t1).TotalSeconds;

				if (newLines)
				{
					binders.Clear();
				
				
					// Column styles are created only when the client area starts within the title
					// band. Otherwise the table style added below has no columns.
					if (iniy <= topMargin + titleHeight)
					{
						int totalWidth = 0;	
						int colCount = 0;
						int gridColumn = 0;
	
						for (int i = 0; i < columnsCount; i++)
						{
							GXColumna col = columns[i];
							
							// Hidden columns get no grid column, so gridColumn counts visible
							// columns only and can differ from i.
							if (!col.isVisible())
							{
								continue;
							}
	
							colCount++;
							totalWidth = col.getWidth();
	
							GXCheckBox check = col.getGXComponent() as GXCheckBox;
	
							DataGridCustomColumnBase column;
							// Column Created to draw Checkbox
							if (check != null)
							{
								column = new DataGridCustomCheckBoxColumn(gridColumn);
								column.Owner = this;
								column.ReadOnly = true;
								
								// A checkbox cell with no value is drawn as indeterminate.
								column.NullValue = System.Windows.Forms.CheckState.Indeterminate;
							}
							else
							{
								column = new DataGridCustomTextBoxColumn(gridColumn);
								column.Owner = this;
								column.ReadOnly = true;
							}
	
							column.HeaderText = col.getTitle();
							column.MappingName = col.getMappingName();
							// Width is floored after scaling, so 75 at factor 1.5 gives 112.
							column.Width = (int)Math.Floor(totalWidth * factor);
							column.NullText = "";
							tsty.GridColumnStyles.Add(column);
	
							gridColumn++;
						}
					}

					int total = 0;
					if (tsty.GridColumnStyles.Count > 0)
					{
						for (int stylesIndex = 0; stylesIndex < tsty.GridColumnStyles.Count; stylesIndex++)
						{
							total += tsty.GridColumnStyles[stylesIndex].Width;
						}

						// Width available for columns after the left border, scrollbar and 2
						// pixels, all scaled. Spare width is shared evenly: 400 available against
						// 370 used over 3 columns adds 10 to each. Integer division drops the
						// remainder, so 31 spare pixels still adds 10 each.
						int displayLength = (int)Math.Floor(Width - ((subfile.getLeftBorderSize() + GXSubfileBase.PPC_SCROLLBAR_WIDHT + 2) * factor));
						if (displayLength > total)
						{
							int displayLengthDiff = displayLength - total;
							int extendColumnLength = displayLengthDiff / tsty.GridColumnStyles.Count;
							total = 0;
							
							for (int i = 0; i < tsty.GridColumnStyles.Count; i++)
							{
								tsty.GridColumnStyles[i].Width += extendColumnLength;
								total += tsty.GridColumnStyles[i].Width;
							}
						}
					}

					if (TableStyles != null && TableStyles.Count > 0)
					{
						TableStyles.Clear();
					}

					TableStyles.Add(tsty);
				}
				
				
			} //End Lock
			
			// ResumeLayout(false) skips an immediate layout, and Update then forces a synchronous
			// paint of the new data.
			ResumeLayout(false);
			Update();
			t1 = System.DateTime.Now.Ticks;
			double time2 = new TimeSpan(t1).TotalSeconds - new TimeSpan(t2).TotalSeconds;
			if (log.IsDebugEnabled)
				log.Debug("Subfile Loading:" + time2 + " seconds");			

			subfile.setPainting(false);
			vscrollBar.Visible = true;
			if (log.IsDebugEnabled)
				log.Debug("End paintElement");			
		}

		/// <summary>
		/// Returns (-1,-1,0,0) when the cell's top-left corner is not on a cell, for example when
		/// it is scrolled out of view. Otherwise the bounds are given in the parent's coordinates.
		/// </summary>
		public Rectangle getClientRectangle(int row, int col)
		{
			Rectangle r = GetCellBounds(row, col);
			
			HitTestInfo hti = this.HitTest(r.X, r.Y);
			if (hti.Type != HitTestType.Cell) 
			{
				return new Rectangle(-1,-1,0,0);			
			}
			return Parent.RectangleToClient(RectangleToScreen(r));
		}

		/// <summary>
		/// Fills e from the shared cell object of the data column the screen column maps to, after
		/// setConditionalColor has applied that row's conditional colors. Deleted rows draw gray.
		/// Placeholder rows at or beyond the element count return false and are left unstyled.
		/// </summary>
		public bool ColorDataBind(DataBindArgs e)
		{
			if (e.row < subfData.size())
			{
				int gxcol    = subfile.screenToDataColumn(subfile.getFirstColumn(), e.col);
				
				subfile.setConditionalColor(rowCellsNetSubfile[gxcol], subfile.getElementAt(e.row));

				IComponent c = rowCellsNetSubfile[gxcol].getIComponent();
				//Gray Text for Deleted rows
				if (subfile.getElementAt(e.row) != null && subfile.getElementAt(e.row).isDeleted() != 0)
				{
					e.foreColor = Color.Gray;
				}
				else
				{
					e.foreColor = Color.FromArgb(c.getIForeground());
				}
				e.backColor = Color.FromArgb(c.getIBackground());
				e.font      = (Font)c.getIFont().getUIPeer();
				
				return true;
			}

			return false;
		}

		public bool isFocusTraversable()
		{
			return true;
		}

		public void removeActionListener(IActionListener l)
		{
			actionList.Remove(l);
		}

		/// <summary>
		/// Listeners are ignored on smartphones. Click is subscribed only when the first listener
		/// is added, and removing listeners never unsubscribes it.
		/// </summary>
		public void addActionListener(IActionListener l)
		{
			if (!ClientPreferences.IsSmartPhone)
			{
				actionList.Add(l);
				if (actionList.Count == 1)
				{
					Click += new EventHandler(actionPerformed);
				}
			}
		}

		private void actionPerformed(System.Object source, System.EventArgs e)
		{
			foreach (IActionListener al in actionList)
			{
				al.actionPerformed(new NetActionEvent(source, e));
			}
		}

		/// <summary>
		/// Focus needs an existing, visible and enabled parent as well as this control being
		/// enabled and visible.
		/// </summary>
		public bool canGetFocus()
		{
			Control parent = this.Parent;
			bool visible = parent != null && this.Parent.Visible && this.Parent.Enabled;
			if (isEnabled() && isVisible())
				return visible;
			else
				return false;
		}

		/// <summary>
		/// Disposes the shared cell objects, each column's own GUI object, and the column styles
		/// built by paintElement.
		/// </summary>
		public void dispose() 
		{
			//Se liberan los componentes de contenidos por la subfile
			foreach (GUIObject guiObj in rowCellsNetSubfile)
			{
				guiObj.dispose();
			}

			//Se liberan los componentes de las columnas
			foreach (GXColumna col in columns)
			{
				col.getGUIObject().dispose();
			}

			//Se destruyen los estilos de columna 
			//si no quedan ciclos de columnstyles con grid
			if (tsty != null)
			{
				foreach (DataGridColumnStyle dgColStyle in tsty.GridColumnStyles)
				{
					dgColStyle.Dispose();
				}
				tsty.Dispose();
				tsty = null;
			}
		}

		public bool canGetFocusVisible()
		{
			return canGetFocus();
		}

		public void validate()
		{
			//Not Applicable
		}

		public int getHeight()
		{
			return Height;
		}

		public int getWidth()
		{
			return Width;
		}

		public void requestFocus()
		{
			Focus();
		}

		/// <summary>
		/// Redraws only the current element's row, and only if that row is already in the bound
		/// list.
		/// </summary>
		public void paintCurrentRow()
		{
			if (log.IsDebugEnabled)
				log.Debug("Start paintCurrentRow");
			lock (lockObject)
			{
				int row = subfile.getCurrentElementRow();
				ListItems dataTable = (ListItems)this.DataSource;
				
				if (dataTable != null && row < dataTable.Count)
				{
					dataTable.RaiseListChangedEvent(ListChangedType.ItemChanged, row);
				}			
			}
			if (log.IsDebugEnabled)
				log.Debug("End paintCurrentRow");
		}

		/// <summary>
		/// Writes the component into the bound element's field at the given column and marks the
		/// row as real data. The ItemChanged event then redraws just that row.
		/// </summary>
		public void paintClipped(DataPoint currentDataPoint, GXComponent component)
		{
			if (log.IsDebugEnabled)
				log.Debug("Start paintClipped");
			lock (lockObject)
			{			
				ListItems dataTable = (ListItems)this.DataSource;

				if (dataTable != null && currentDataPoint.row < dataTable.Count)
				{
					int flowCol = currentDataPoint.col;
					GXSubfileElement cell = (GXSubfileElement)dataTable[currentDataPoint.row];
					cell.setField(flowCol, component);					
					cell.NullInstance = false;
					dataTable.RaiseListChangedEvent(ListChangedType.ItemChanged, currentDataPoint.row);					
				}
				else
				{
					System.Console.WriteLine("Argument out of range");
				}

			}
			if (log.IsDebugEnabled)
				log.Debug("End paintClipped");
		}

		public void deselectAll()
		{
			int dataRows = 0;
			if (this.DataSource != null)
			{
				dataRows = ((ListItems)this.DataSource).Count;
			}
			for (int i = 0; i < dataRows; i++)
			{
				UnSelect(i);
			}
		}

		/// <summary>
		/// Maps a data column to its grid column by counting the visible columns before it. With
		/// column 0 hidden and columns 1 and 2 visible, column 2 maps to grid index 1. A hidden
		/// target column changes nothing.
		/// </summary>
		public void paintColumn(int column)
		{
			int columnsCount = columns.Length;
			if (column >= 0 && column < columnsCount && TableStyles.Count > 0)
			{
				DataGridTableStyle dgTableStyle = TableStyles[0];
				int gridColumnsIndex = 0;
				for (int i = 0; i <= column; i++)
				{
					GXColumna col = columns[i];
					if (!col.isVisible())
					{
						continue;
					}					
					if (i == column)
					{
						if (gridColumnsIndex < dgTableStyle.GridColumnStyles.Count)
						{
							dgTableStyle.GridColumnStyles[gridColumnsIndex].HeaderText = col.getTitle();
						}
					}
					gridColumnsIndex++;
				}
			}
		}

		/// <summary>
		/// Moves the current cell, setting the subfile's painting flag only when the row is inside
		/// the visible window or is the last visible row with more rows after it. With the last
		/// visible row at 9 and 20 rows, row 9 sets the flag; with only 10 rows it does not. Rows
		/// not yet in the list leave the current cell as it is.
		/// </summary>
		public void paintClipped(int firstrow, int row, int col, int oldRow)
		{
			subfile.setPaintingClipped(true);

			int visibleLastRow = 0;
			visibleLastRow = (int)this.GetType().GetField("m_irowVisibleLast",  BindingFlags.FlattenHierarchy |
				BindingFlags.GetField | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
			int dataRows = 0;
			dataRows = ((ListItems)this.DataSource).Count;

			/*
			 * O la fila esta dentro de la parte visible... o aunque no este la ultima es la ultima
			 * de todas modo
			 */
			bool b = row < visibleLastRow || (row == visibleLastRow && visibleLastRow + 1 < dataRows);
			if (b)
			{
				subfile.setPainting(true);
			}
			if (row < dataRows)
			{
				this.CurrentCell = new DataGridCell(row, col);
			}
			if (row <= visibleLastRow)
			{
				subfile.setPainting(false);
			}
			subfile.setPaintingClipped(false);
			
		}

		/// <summary>
		/// Selects every subfile element flagged as selected. It does not unselect rows that are
		/// not.
		/// </summary>
		public void paintSelected(int dataRow)
		{
			int size = subfData.size();
			GXSubfileElement c = null;

			for (int i = 0; i < size; i++)
			{
				c = subfile.getElementAt(i);

				if (c.isSelected())
				{
					Select(i);
				}
			}
		}

		/// <summary>
		/// Syncs one row's grid selection with its element. Indexes outside the subfile do nothing.
		/// </summary>
		public void paintClipped(int row)
		{
			int index = row;
			GXSubfileElement cell = null;

			int size = subfData.size();

			if (index < size && index >= 0)
			{
				cell = subfile.getElementAt(index);
			}

			if (cell != null)
			{
				if (cell.isSelected())
				{
					Select(index);
				}
				else
				{
					UnSelect(index);
				}
			}
		}

		public void paint()
		{
			paintElement();
		}

		public void paint(ISubfilePaintType type)
		{
			paintElement(type);
		}
		
		public void drawButtonBorder(Rectangle rect, bool pressed)
		{
			//Not Applicable
		}

		/// <summary>
		/// Created on first use, and the key listener below works the same way.
		/// </summary>
		private NetMouseListener getMouseListener()
		{
			if (mouseListener == null)
			{ 
				mouseListener = new NetMouseListener(this);
			}
			return mouseListener;
		}

		public void removeMouseListener(IMouseListener l)
		{
			getMouseListener().removeListener(l);
		}

		public void addMouseListener(IMouseListener l)
		{
			getMouseListener().addListener(l);
		}

		//mouseClicked se llama porque se envia el mensaje desde el mouseDownHandler
		public void mouseClicked(object source, MouseEventArgs me)
		{			
			foreach (IMouseListener l in mouseList)
			{
				// Each listener gets its own event with a click count of 1.
				NetMouseEvent e = new NetMouseEvent(this, me, 1);
				l.mouseClicked(e);
			}		
		}

		public NetKeyListener getKeyListener()
		{
			if (KeyListener == null)
			{
				KeyListener = new NetKeyListener(this);
			}
			return KeyListener;
		}

		public void removeKeyListener(IKeyListener l)
		{
			getKeyListener().removeListener(l);
		}

		public void addKeyListener(IKeyListener l)
		{
			getKeyListener().addListener(l);
		}

		/// <summary>
		/// Compares against the constructing thread captured in FormThread, not the control's
		/// InvokeRequired.
		/// </summary>
		public bool invokeRequired()
		{			
			return !System.Threading.Thread.CurrentThread.Equals(FormThread);						
		}

		public void setWaitCursor()
		{
			// Invoke blocks until the UI thread has set the cursor.
			if (invokeRequired())
			{
				Invoke(new System.EventHandler(setWaitCursorEvent));
			}
			else
			{
				setWaitCursorEvent(null, null);
			}
		}

		public void setNormalCursor()
		{
			if (invokeRequired())
			{
				Invoke(new System.EventHandler(setNormalCursorEvent));
			}
			else
			{
				setNormalCursorEvent(null, null);
			}
		}

		public void setNormalCursorEvent(Object o, System.EventArgs args)
		{
			Cursor.Current = Cursors.Default;
		}

		public void setWaitCursorEvent(Object o, System.EventArgs args)
		{
			Cursor.Current = Cursors.WaitCursor;
		}

		public void invalidate()
		{
			this.Invalidate();
		}

		public void repaint()
		{
			return;
		}

		public void setVisible(bool b)
		{
			this.Visible = b;
		}

		/// <summary>
		/// Int32.MaxValue signals that there is no parent.
		/// </summary>
		public int getParentIBackground()
		{
			if (this.Parent != null)
			{
				return this.Parent.BackColor.ToArgb();
			}
			return Int32.MaxValue;
		}
		public int getIForeground()
		{
			return this.ForeColor.ToArgb();
		}

		public int getIBackground()
		{
			return this.BackColor.ToArgb();
		}

		public void setIBackground(int rgb)
		{
			this.BackColor = Color.FromArgb(rgb);
		}

		public void setIForeground(int rgb)
		{
			this.ForeColor = Color.FromArgb(rgb);
		}

		public IFont getIFont()
		{
			return new NetFont(Font);
		}

		public void setIFont(IFont f)
		{
			this.Font = (Font)f.getUIPeer();
		}

		public void setLocation(int x, int y)
		{
			this.Location = new Point(x, y);
		}

		public void setSize(int width, int height)
		{
			if (this.Width != width)
			{
				this.Width = width;
			}
			if (this.Height != height)
			{
				this.Height = height;
			}
		}

		public void refreshSize()
		{
			//Not Applicable
		}

		public void setBounds(int x, int y, int width, int height)
		{
			this.Bounds = new Rectangle(x, y, width, height);
		}

		public void addFocusListener(IFocusListener l)
		{
			//Not Applicable
		}

		public void setFocusTraversable(bool focusTraversable)
		{
			//Not Applicable
		}

		public void setEnabled(bool value)
		{
			this.Enabled = value;
		}

		public System.Object getUIPeer()
		{
			return this;
		}

		public bool isEnabled()
		{
			return Enabled;
		}

		public bool isVisible()
		{
			return Visible;
		}

		public bool isEventSource(System.Object source)
		{
			return (source == this);
		}

		public void setCurrentPosition(DataPoint point)
		{
			// Negative rows fall back to the first row.
			this.CurrentRowIndex = point.getRow() >= 0 ? point.getRow() : 0;
		}

		public bool LineSelector
		{
			get
			{ return RowHeadersVisible; }
			// Update repaints at once so the row headers appear or vanish right away.
			set
			{ 
				RowHeadersVisible = value;
				Update();
			}
		}		

	}
	
	/// <summary>
	/// Binding list for the grid. It reports change notification but refuses adding, editing,
	/// removing, sorting and searching through the grid. Plain list changes raise no events:
	/// callers must call RaiseListChangedEvent.
	/// </summary>
	public class ListItems : ArrayList, IBindingList
	{
		private ListChangedEventHandler onListChangedEvent;

		public override int Add(Object value)
		{
			int aux = base.Add(value);
			return aux;
		}

		public override void RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		public override void RemoveRange(int index, int count)
		{
			base.RemoveRange(index, count);
		}

		public override Object this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = value;
			}
		}

		public void RaiseListChangedEvent(ListChangedType type, int index)
		{
			// Calls the subscribers directly, so at least one must exist. Once the list is the
			// grid's DataSource, the grid's binding has subscribed.
			onListChangedEvent(this, new ListChangedEventArgs(type, index));
		}

		public void AddIndex(PropertyDescriptor property)
		{
		}

		public bool AllowNew
		{
			get
			{
				return false;
			}		
		}

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
		}

		public PropertyDescriptor SortProperty
		{
			get
			{ return null; }
		}


		/// <summary>
		/// Searching is unsupported, and this always returns 0.
		/// </summary>
		public int Find(PropertyDescriptor property, Object key)
		{
			return 0;
		}

		public bool SupportsSorting
		{
			get
			{ return false; }
		}

		public bool IsSorted
		{
			get
			{ return false; }
		}

		public bool AllowRemove
		{
			get
			{ return false;}
		}		

		public bool SupportsSearching
		{
			get
			{
				return false;
			}
		}

		public ListSortDirection SortDirection
		{
			get
			{
				return ListSortDirection.Ascending;
			}
		}


		public event ListChangedEventHandler ListChanged
		{
			// Add and remove lock the instance so concurrent subscriptions do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onListChangedEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				onListChangedEvent -= value;
			}
		}

		public bool SupportsChangeNotification
		{
			get
			{ return true; }
		}


		public void RemoveSort()
		{
		}

		public Object AddNew()
		{
			return null;
		}


		public bool AllowEdit
		{
			get
			{
				return false;	
			}
		}


		public void RemoveIndex(PropertyDescriptor property)
		{
		}
	}
}


namespace com.elderen.uifactory
{
	/// <summary>
	/// Carries one cell's row, column and value, set within the assembly, to ColorDataBind.
	/// ColorDataBind writes the colors and font back into the public fields.
	/// </summary>
	public class DataBindArgs
	{
		internal int _row;
		internal int _col;
		internal object _obj;
		
		public Color foreColor;
		public Color backColor;
		public Font font;

		public int row
		{
			get
			{
				return _row;
			}
		}

		public int col
		{
			get
			{
				return _col;
			}
		}

		public object value
		{
			get
			{
				return _obj;
			}
		}
	}
}
