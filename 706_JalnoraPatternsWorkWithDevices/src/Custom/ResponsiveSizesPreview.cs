/*
 * Draws a clickable preview of responsive layout rows as a 12-column grid, and lets the user
 * select and move between cells with the mouse and the arrow keys. A normal paint lays every data
 * row out again through GetCellListValues, ApplyMove and CalculateRect, and keeps the resulting
 * CellPaintInfo list in m_InfoList. Hit testing, tooltips and keyboard navigation all read that
 * list, so they act on the last painted layout. Selection and focus live in the shared
 * ResponsiveSizesData: clicks and arrow keys replace or toggle its SelectedCells and call
 * TriggerSelectionChanged. SetHeight runs the same row loop without drawing to size the control,
 * and the parent Panel's vertical scroll is adjusted during paint.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Editor;

#endregion

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	/// <summary>
	/// OnPaint and CheckVisible cast Parent to Panel directly, so scrolling code expects the
	/// control to sit in a Panel.
	/// </summary>
	public class ResponsiveSizesPreview : Control
	{
		/// <summary>
		/// Shows the full cell text on hover, started only when the text does not fit its cell.
		/// </summary>
		private ToolTip m_Tooltip;
		/// <summary>
		/// Works as a one-shot delay, since the Tick handler stops it before showing the tooltip.
		/// </summary>
		private Timer m_Timer;
		private ResponsiveSizesData m_Data;
		/// <summary>
		/// Last mouse position, used both to skip MouseMove events at an unchanged point and as the
		/// place where the delayed tooltip appears.
		/// </summary>
		private Point m_TooltipLocation;
		/// <summary>
		/// Layout from the last normal paint; it is null until the first one and rebuilt by each
		/// one.
		/// </summary>
		private List<CellPaintInfo> m_InfoList;
		private bool m_bCheckSelectionIsVisible = false;
		private IContainer components;

		/// <summary>
		/// Scroll value captured in OnEnter for the next paint to restore; -1 means nothing is
		/// pending.
		/// </summary>
		private int m_CurrentScrollValue = -1;
		/// <summary>
		/// Horizontal pixel anchor kept across consecutive Up/Down moves, so the path aims back at
		/// the starting column after passing narrower cells; -1 means no anchor, and a click resets
		/// it.
		/// </summary>
		private int m_LastUpDownX = -1;

		/// <summary>
		/// DPI-scaled pixel sizes: a laid-out cell row, an empty data row, the inset for focus and
		/// hidden-cell marks, and the thickness of the label bar.
		/// </summary>
		internal static readonly int ROW_SIZE = ScreenDPI.ScaleHeight(25);
		private static readonly int ROW_MIN = ScreenDPI.ScaleHeight(10);
		private static readonly int SEL_MARGIN = ScreenDPI.ScaleHeight(2);
		private static readonly int LABEL_MARK_HEIGHT = ScreenDPI.ScaleHeight(1);

		/// <summary>
		/// RowIndex and CellIndex are positions in the data, not on screen.
		/// </summary>
		private class CellPaintInfo : ICellPaintInfo
		{
			public int RowIndex;
			public bool Visible;
			public bool Focused;
			public bool Selected;
			public Rectangle Rect;
			public string ControlName;
			public uint LabelWidth;

			// Dependences
			public uint Width;
			/// <summary>
			/// Offset is the columns skipped before the cell. Together with Width, both counted in
			/// twelfths, it gives TotalWidth: offset 2 plus width 4 uses 6 of 12 columns.
			/// </summary>
			public uint Offset;

			public int CellIndex { get; set; }
			/// <summary>
			/// Move orders cells within a display row; MoveRow is the display row ApplyMove
			/// assigns.
			/// </summary>
			public int Move { get; set; }
			public int MoveRow { get; set; }

			public uint TotalWidth
			{
				get { return Width + Offset; }
			}
		}

		/// <summary>
		/// Lets the static ApplyMove work on any type with a span and move keys, not only the
		/// private CellPaintInfo.
		/// </summary>
		public interface ICellPaintInfo
		{
			int Move { get; }
			int MoveRow { get; set; }
			uint TotalWidth { get; }
		}

		/// <summary>
		/// Selection and focus are read from and written back to the data object passed in here.
		/// </summary>
		public ResponsiveSizesPreview(ResponsiveSizesData data)
		{
			InitializeComponent();

			DoubleBuffered = true;

			m_Data = data;

			m_Tooltip = new ToolTip();
			m_Timer = new Timer();
			m_Timer.Interval = m_Tooltip.InitialDelay;
			m_Timer.Tick += m_Timer_Tick;
		}

		/// <summary>
		/// Linear scan of the last painted layout; returns the first rectangle containing the
		/// point, or null before any paint or over empty space.
		/// </summary>
		private CellPaintInfo GetInfoAtPoint(Point pt)
		{
			if (m_InfoList != null)
			{
				foreach (CellPaintInfo info in m_InfoList)
				{
					if (info.Rect.Contains(pt))
					{
						return info;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Gives one-based numbers then the name: RowIndex 0, CellIndex 2 and name Save give "1,3
		/// Save".
		/// </summary>
		private string GetText(CellPaintInfo info)
		{
			return String.Format("{0},{1} {2}", info.RowIndex + 1, info.CellIndex + 1, info.ControlName);
		}

		private void m_Timer_Tick(object sender, EventArgs e)
		{
			// Shows the tooltip only if the pointer still rests over a named cell, placed one font
			// height above it.
			m_Timer.Stop();
			CellPaintInfo info = GetInfoAtPoint(m_TooltipLocation);
			if (info != null && info.ControlName != null)
			{
				m_Tooltip.Show(GetText(info), this, m_TooltipLocation.X + 2, m_TooltipLocation.Y - Font.Height);
			}
		}

		/// <summary>
		/// Ctrl+click toggles the clicked cell in the selection; a plain click starts a new list,
		/// so the cell becomes the only selection. Contains and Remove depend on RowCell equality.
		/// </summary>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			CellPaintInfo info = GetInfoAtPoint(e.Location);
			if (info != null)
			{
				// Drops the Up/Down anchor so the next vertical move starts from the clicked cell.
				m_LastUpDownX = -1;
				if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
				{
					m_Data.SelectedCells = new List<ResponsiveSizesData.RowCell>();
				}

				ResponsiveSizesData.RowCell rowCell = new ResponsiveSizesData.RowCell(info.RowIndex, info.CellIndex);
				if (m_Data.SelectedCells.Contains(rowCell))
				{
					m_Data.SelectedCells.Remove(rowCell);
				}
				else
				{
					m_Data.SelectedCells.Add(rowCell);
				}

				m_Data.TriggerSelectionChanged();
				// Takes focus so the arrow keys reach OnKeyDown.
				Focus();
			}
		}

		/// <summary>
		/// Used by keyboard moves: the target becomes the single selected cell.
		/// </summary>
		private void SetSelection(int row, int cell)
		{
			m_Data.SelectedCells = new List<ResponsiveSizesData.RowCell> { new ResponsiveSizesData.RowCell(row, cell) };
			m_Data.TriggerSelectionChanged();
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Mouse events can repeat at the same point; ignoring them keeps a pending tooltip
			// timer from restarting.
			if (m_TooltipLocation != e.Location)
			{
				m_TooltipLocation = e.Location;
				m_Tooltip.Hide(this);
				m_Timer.Stop();
				CellPaintInfo info = GetInfoAtPoint(e.Location);
				if (info != null)
				{
					SizeF realSize = Graphics.FromHwnd(Handle).MeasureString(GetText(info), Font);

					// Same fit test as PaintText: only text that overflows its cell gets a
					// tooltip.
					if (realSize.Width >= info.Rect.Width - SEL_MARGIN * 2)
					{
						m_Timer.Start();
					}
				}
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			m_Tooltip.Hide(this);
			m_Timer.Stop();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// A pending value from OnEnter is written back first, and this paint is skipped and
			// redone so the drawing matches the restored position.
			if (m_CurrentScrollValue >= 0)
			{
				VScrollProperties scrollProps = ((Panel)Parent).VerticalScroll;
				scrollProps.Value = m_CurrentScrollValue;
				scrollProps.Value = m_CurrentScrollValue;
				m_CurrentScrollValue = -1;
				Invalidate();
				return;
			}

			e.Graphics.FillRectangle(SystemBrushes.Control, 0, 0, Width, Height);
			// With no rows only a light border is drawn, and m_InfoList keeps its earlier
			// contents.
			if (m_Data.RowCells == null || m_Data.RowCells.Length == 0)
			{
				e.Graphics.DrawRectangle(SystemPens.ControlLight, 0, 0, Width - 1, Height - 1);
				return;
			}

			// Selected and unselected cells share this color; selection shows as a fill, not as a
			// different hue.
			Color Black = LayoutContainerControl.ResponsiveForeColor;
			using (Pen blackPen = new Pen(Black))
			using (Pen blackPen2 = new Pen(Black) { DashStyle = DashStyle.Dash })
			using (Pen whitePen2 = new Pen(Color.White) { DashStyle = DashStyle.Dot })
			using (SolidBrush black = new SolidBrush(Black))
			using (SolidBrush selected = new SolidBrush(Black))
			using (SolidBrush blue = new SolidBrush(LayoutContainerControl.ResponsiveBackColor))
			{
				// Rebuilt from scratch so hit testing and navigation match what is drawn.
				m_InfoList = new List<CellPaintInfo>();

				int rowIndex = 0;
				int y = 0;
				foreach (string[] cellsNames in m_Data.RowCells)
				{
					// Keeps the row's top for the upper separator; GetCellListValues advances y
					// past every display row of this data row.
					int iy = y;
					if (cellsNames.Length == 0)
					{
						y += ROW_MIN;
					}
					else
					{
						List<CellPaintInfo> infoList = GetCellListValues(rowIndex, cellsNames, ref y);

						m_InfoList.AddRange(infoList);
						foreach (CellPaintInfo info in infoList)
						{
							if (info.Selected)
							{
								Rectangle rect = info.Rect;
								// Grown by one pixel so the fill covers the same area that
								// DrawRectangle outlines for unselected cells.
								rect.Width++;
								rect.Height++;
								e.Graphics.FillRectangle(selected, rect);

								// The dotted focus mark is drawn only while the control has focus;
								// OnEnter and OnLeave repaint the selection for this.
								if (Focused && info.Focused)
								{
									rect = info.Rect;
									rect.Inflate(-SEL_MARGIN, -SEL_MARGIN);
									e.Graphics.DrawRectangle(whitePen2, rect);
								}

								// A hidden selected cell is hollowed out, leaving a dark frame, so
								// its text is drawn dark instead of white.
								if (!info.Visible)
								{
									rect = info.Rect;
									rect.Inflate(-SEL_MARGIN * 2, -SEL_MARGIN * 2);
									rect.X++;
									rect.Y++;
									rect.Width--;
									rect.Height--;
									e.Graphics.FillRectangle(SystemBrushes.Control, rect);
								}

								Brush strBrush = info.Visible ? Brushes.White : selected;

								if (info.LabelWidth > 0)
								{
									// Bar along the bottom edge sized as a percentage of the cell:
									// a 200 px cell with LabelWidth 30 gets a 60 px bar.
									e.Graphics.FillRectangle(black, info.Rect.X, info.Rect.Bottom - LABEL_MARK_HEIGHT, info.Rect.Width * info.LabelWidth / 100, LABEL_MARK_HEIGHT);
								}

								PaintText(e, strBrush, info);
							}
							else
							{
								if (info.Visible)
								{
									// Only visible cells get the fill; hidden ones show just the
									// dashed border.
									e.Graphics.FillRectangle(blue, info.Rect);
								}

								e.Graphics.DrawRectangle(blackPen2, info.Rect);

								if (info.LabelWidth > 0)
								{
									e.Graphics.FillRectangle(black, info.Rect.X, info.Rect.Bottom - LABEL_MARK_HEIGHT, info.Rect.Width * info.LabelWidth / 100, LABEL_MARK_HEIGHT);
								}

								PaintText(e, black, info);
							}
						}
					}
					// Separators above and below the row; the y++ below leaves a one-pixel gap,
					// which SetHeight adds in the same way.
					e.Graphics.DrawLine(blackPen, 0, iy, Width, iy);
					e.Graphics.DrawLine(blackPen, 0, y, Width, y);
					rowIndex++;
					y++;
				}
			}

			// A requested scroll-into-view runs once here, after the selected rectangle is known;
			// if it scrolls, the control paints again.
			CellPaintInfo infoSelected = m_InfoList.FirstOrDefault(c => c.Selected);
			if (infoSelected != null && m_bCheckSelectionIsVisible)
			{
				m_bCheckSelectionIsVisible = false;
				if (CheckVisible(infoSelected.Rect))
				{
					Invalidate();
				}
			}
		}

		private void PaintText(PaintEventArgs e, Brush strBrush, CellPaintInfo info)
		{
			string text = GetText(info);
			SizeF realSize = e.Graphics.MeasureString(text, Font);
			// Centers vertically: a 25 px cell and a 13 px font start the text 6 px down.
			int y = info.Rect.Y + (info.Rect.Height - Font.Height) / 2;
			// Text wider than the cell minus both margins is drawn left-aligned from the margin,
			// with no wrapping or clipping, so it runs past the cell's right edge; shorter text is
			// centered.
			if (realSize.Width >= info.Rect.Width - SEL_MARGIN * 2)
			{
				using (StringFormat strFormat = new StringFormat())
				{
					strFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
					RectangleF expandRect = new RectangleF(info.Rect.X + SEL_MARGIN, y, info.Rect.Width - SEL_MARGIN, y + Font.Height);
					e.Graphics.DrawString(text, Font, strBrush, expandRect, strFormat);
				}
			}
			else
			{
				int x = info.Rect.X + info.Rect.Width / 2;
				using (StringFormat strFormat = new StringFormat())
				{
					strFormat.Alignment = StringAlignment.Center;
					e.Graphics.DrawString(text, Font, strBrush, x, y, strFormat);
				}
			}
		}


		/// <summary>
		/// Repaints only the first selected cell, so focus-mark changes show without a full redraw.
		/// </summary>
		private void InvalidateSelectionRect()
		{
			if (m_InfoList != null)
			{
				CellPaintInfo info = m_InfoList.FirstOrDefault(c => c.Selected);
				if (info != null)
				{
					Invalidate(info.Rect);
				}
			}
		}

		protected override void OnEnter(EventArgs e)
		{
			// Records the panel's scroll value on focus entry so the next OnPaint can put it back.
			Panel panel = Parent as Panel;
			if(panel != null)
			{
				VScrollProperties scrollProps = panel.VerticalScroll;
				if(scrollProps.Visible)
				{
					m_CurrentScrollValue = scrollProps.Value;
				}
			}

			base.OnEnter(e);
			InvalidateSelectionRect();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			InvalidateSelectionRect();
		}

		/// <summary>
		/// Repeats OnPaint's row loop without drawing, so the height matches what is painted and
		/// must stay in step with it. The height depends only on the twelfth spans, not on Width.
		/// When called from another thread, it runs itself on the UI thread.
		/// </summary>
		public void SetHeight()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(() => SetHeight()));
				return;
			}

			int rowIndex = 0;
			int y = 0;
			foreach (string[] cellsNames in m_Data.RowCells)
			{
				if (cellsNames.Length == 0)
				{
					y += ROW_MIN;
				}
				else
				{
					// Only the advance of y is used; the returned layout is discarded.
					GetCellListValues(rowIndex, cellsNames, ref y);
				}
				rowIndex++;
				y++;
			}

			Height = y;
		}

		/// <summary>
		/// Assigns display rows by summing spans in list order. A cell that pushes the total past
		/// 12 starts a new row, and reaching exactly 12 closes the row after that cell: spans 6, 6,
		/// 4 give rows 0, 0, 1. Then it sorts by display row, and by Move within a row.
		/// </summary>
		public static void ApplyMove<T>(List<T> infoList) where T : ICellPaintInfo
		{
			int accum = 0;
			int newRow = 0;
			foreach (T info in infoList)
			{
				accum += (int)info.TotalWidth;
				if (accum > 12)
				{
					accum = 0;
					newRow++;
				}

				info.MoveRow = newRow;

				if (accum == 12)
				{
					accum = 0;
					newRow++;
				}
			}

			infoList.Sort((a, b) => a.MoveRow != b.MoveRow ? a.MoveRow - b.MoveRow : a.Move - b.Move);
		}

		/// <summary>
		/// Pads the list from GetRowValues with default values, or trims it, to one entry per
		/// control name. Visible cells are laid out in move order and hidden ones are appended
		/// after them.
		/// </summary>
		private List<CellPaintInfo> GetCellListValues(int rowIndex, string[] cellsNames, ref int y)
		{
			ResponsiveRowsValues rowValues = m_Data.GetRowValues(rowIndex);
			List<ResponsiveCellValues> cells = rowValues != null ? rowValues.Cells : new List<ResponsiveCellValues>();
			while (cells.Count < cellsNames.Length)
			{
				cells.Add(new ResponsiveCellValues());
			}
			while (cells.Count > cellsNames.Length)
			{
				cells.RemoveAt(cells.Count - 1);
			}

			ResponsiveRowsValues.NumerateMove(cells);

			int cellIndex = 0;
			List<CellPaintInfo> infoList = new List<CellPaintInfo>();
			List<CellPaintInfo> infoInvisibleList = new List<CellPaintInfo>();
			foreach (ResponsiveCellValues cell in cells)
			{
				ResponsiveSizesData.RowCell rowCell = new ResponsiveSizesData.RowCell(rowIndex, cellIndex);
				// CellIndex takes the data position before ApplyMove reorders the list, so
				// selection and hit tests refer to data cells.
				CellPaintInfo info = new CellPaintInfo()
				{
					Focused = m_Data.FocusedCell.Equals(rowCell),
					Selected = m_Data.SelectedCells.Contains(rowCell),
					ControlName = cellIndex < cellsNames.Length ? cellsNames[cellIndex] : "",
					CellIndex = cellIndex++,
					RowIndex = rowIndex,
					LabelWidth = cell.LabelWidthPercentage,
					Visible = cell.Visible,
					Width = cell.WidthTwelves,
					Offset = cell.OffsetTwelves,
					Move = cell.MovePosition
				};
				// A label bar is kept only when label settings are shown and the name starts with
				// '+', and the '+' is stripped from the shown name.
				if (!m_Data.ShowLabelSettings)
				{
					info.LabelWidth = 0;
				}
				if (info.ControlName.StartsWith("+"))
				{
					info.ControlName = info.ControlName.Substring(1);
				}
				else
				{
					info.LabelWidth = 0;
				}

				if (cell.Visible)
				{
					infoList.Add(info);
				}
				else
				{
					infoInvisibleList.Add(info);
				}
			}

			// Only visible cells are reordered and placed on the grid.
			ApplyMove(infoList);

			CalculateRect(infoList, infoInvisibleList, ref y);

			infoList.AddRange(infoInvisibleList);

			return infoList;
		}

		/// <summary>
		/// Converts twelfth positions to pixels and wraps to a new ROW_SIZE row when a cell's end
		/// would pass 12. Each hidden cell is then stacked below as a full-width row.
		/// </summary>
		private void CalculateRect(List<CellPaintInfo> infoList, List<CellPaintInfo> invisibleList, ref int y)
		{
			int x = 0;
			foreach (CellPaintInfo info in infoList)
			{
				x += (int)info.Offset;
				int x2 = x + (int)info.Width;
				// A cell at column 6 with offset 0 and width 8 would end at 14, so it starts a new
				// row at column 0 and ends at 8.
				if (x2 > 12)
				{
					x = (int)info.Offset;
					// When position gt 0, maybe the offset is too big. In that case we cut it to fill the rest of the row.
					x2 = x + (int)info.Width;
					if (x2 > 12)
					{
						x2 = 12;
					}
					y += ROW_SIZE;
				}

				// Scaled to Width-1 so the last column's right edge stays inside the control: in a
				// 601 px control, columns 2 to 6 give X 100 and Width 200.
				info.Rect.X = x * (Width - 1) / 12;
				info.Rect.Width = x2 * (Width - 1) / 12 - info.Rect.X;
				info.Rect.Y = y;
				info.Rect.Height = ROW_SIZE;

				x = x2;
				if (x == 12)
				{
					x = 0;
					y += ROW_SIZE;
				}
			}

			// A partly filled last row still takes a full row height.
			if (x > 0)
			{
				y += ROW_SIZE;
			}

			foreach (CellPaintInfo info in invisibleList)
			{
				info.Rect.X = 0;
				info.Rect.Width = this.Width - 1;
				info.Rect.Y = y;
				info.Rect.Height = ROW_SIZE;
				y += ROW_SIZE;
			}
		}

		/// <summary>
		/// Decides whether candidate x beats the current best, which is null at first, given the
		/// anchor X and the focused cell's top.
		/// </summary>
		private delegate bool IsBetterFunc(int selX, int selY, CellPaintInfo current, CellPaintInfo x);

		/// <summary>
		/// Starts from the focused cell, not a selected one, and returns null when none is focused;
		/// it needs m_InfoList from a paint. A horizontal move, or the first vertical move,
		/// re-anchors on the chosen cell's center, so later Up/Down presses keep aiming at that
		/// column.
		/// </summary>
		private CellPaintInfo GetBest(IsBetterFunc isBetter, bool horizontalMove)
		{
			CellPaintInfo currSel = m_InfoList.FirstOrDefault(c => c.Focused);
			if (currSel == null)
			{
				return null;
			}

			bool isFirst = false;
			if (m_LastUpDownX == -1 || horizontalMove)
			{
				if (horizontalMove)
				{
					// Left/Right compare against the left edge, so neighbors are judged by where
					// they start.
					m_LastUpDownX = currSel.Rect.X;
				}
				else
				{
					m_LastUpDownX = currSel.Rect.X + currSel.Rect.Width / 2;
				}
				isFirst = true;
			}
			CellPaintInfo currBest = null;
			foreach (CellPaintInfo info in m_InfoList)
			{
				if (isBetter(m_LastUpDownX, currSel.Rect.Y, currBest, info))
				{
					currBest = info;
				}
			}
			if (currBest != null && isFirst)
			{
				m_LastUpDownX = currBest.Rect.X + currBest.Rect.Width / 2;
			}

			return currBest;
		}

		/// <summary>
		/// Up/Down keep the nearest row above or below, then the cell whose center is nearest the
		/// anchor. Left/Right stay on the same pixel row and take the nearest cell on that side.
		/// Other keys give null.
		/// </summary>
		private IsBetterFunc Comparer(Keys keyCode)
		{
			switch (keyCode)
			{
				case Keys.Up:
					return (selX, selY, curr, c) =>
					{
						if (c.Rect.Y >= selY)
						{
							return false;
						}

						if (curr == null)
						{
							return true;
						}

						// A lower row beats a higher one, so only the row directly above is kept.
						if (c.Rect.Y > curr.Rect.Y)
						{
							return true;
						}

						return CompareXforUpDown(selX, curr, c);
					};
				case Keys.Down:
					return (selX, selY, curr, c) =>
					{
						if (c.Rect.Y <= selY)
						{
							return false;
						}

						if (curr == null)
						{
							return true;
						}

						if (c.Rect.Y < curr.Rect.Y)
						{
							return true;
						}

						return CompareXforUpDown(selX, curr, c);
					};
				case Keys.Left:
					return (selX, selY, curr, c) =>
					{
						if (c.Rect.Y != selY)
						{
							return false;
						}
						if (c.Rect.X >= selX)
						{
							return false;
						}

						if (curr == null)
						{
							return true;
						}

						if (c.Rect.X > curr.Rect.X)
						{
							return true;
						}

						return false;
					};
				case Keys.Right:
					return (selX, selY, curr, c) =>
					{
						if (c.Rect.Y != selY)
						{
							return false;
						}
						if (c.Rect.X <= selX)
						{
							return false;
						}

						if (curr == null)
						{
							return true;
						}

						if (c.Rect.X < curr.Rect.X)
						{
							return true;
						}

						return false;
					};
				default:
					break;
			}
			return null;
		}

		/// <summary>
		/// Only breaks ties on the same row: the nearer center wins, and on equal distance the
		/// leftmost wins. With anchor 150, centers 100 and 200 are both 50 away, so the smaller X
		/// is kept.
		/// </summary>
		private static bool CompareXforUpDown(int selX, CellPaintInfo curr, CellPaintInfo c)
		{
			if (c.Rect.Y == curr.Rect.Y)
			{
				int absC = Math.Abs(c.Rect.X + c.Rect.Width / 2 - selX);
				int absCurr = Math.Abs(curr.Rect.X + curr.Rect.Width / 2 - selX);
				if (absC < absCurr || (absC == absCurr && c.Rect.X < curr.Rect.X))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Index of the visible cell left of the focused one on the same data row, or -1. It goes
		/// through GetBest, so it also re-anchors Up/Down moves.
		/// </summary>
		public int LeftCellIndexOfSelected()
		{
			CellPaintInfo left = GetBest(Comparer(Keys.Left), true);
			if (left != null && left.Visible)
			{
				if (left.RowIndex == m_Data.FocusedCell.Row)
				{
					return left.CellIndex;
				}
			}
			return -1;
		}

		/// <summary>
		/// Mirror of LeftCellIndexOfSelected for the right neighbor, with the same re-anchoring
		/// side effect.
		/// </summary>
		public int RigthCellIndexOfSelected()
		{
			CellPaintInfo right = GetBest(Comparer(Keys.Right), true);
			if (right != null && right.Visible)
			{
				if (right.RowIndex == m_Data.FocusedCell.Row)
				{
					return right.CellIndex;
				}
			}
			return -1;
		}

		/// <summary>
		/// Only sets a flag; the scroll happens at the end of the next normal paint.
		/// </summary>
		public void CheckSelectionIsVisible()
		{
			m_bCheckSelectionIsVisible = true;
		}

		/// <summary>
		/// If the rectangle is out of the view, brings it into view and returns true.
		/// </summary>
		/// <param name="r"></param>
		/// <returns></returns>
		private bool CheckVisible(Rectangle r)
		{
			// Scrolls the least needed: up to the cell's top, or down until its bottom sits just
			// inside the parent's lower edge.
			VScrollProperties scrollProps = ((Panel)Parent).VerticalScroll;
			if (scrollProps.Visible)
			{
				if (r.Y < scrollProps.Value)
				{
					scrollProps.Value = r.Y;
					scrollProps.Value = r.Y;
					return true;
				}
				else if (r.Bottom > scrollProps.Value + Parent.Height)
				{
					scrollProps.Value = r.Bottom - Parent.Height + 1;
					scrollProps.Value = r.Bottom - Parent.Height + 1;
					return true;
				}
			}
			return false;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					// Moves focus and selection to the best neighbor and scrolls it into view;
					// arrow keys are marked handled even when no neighbor exists.
					CellPaintInfo best = GetBest(Comparer(e.KeyCode), e.KeyCode == Keys.Left || e.KeyCode == Keys.Right);
					if (best != null)
					{
						SetSelection(best.RowIndex, best.CellIndex);
						CheckVisible(best.Rect);
					}
					e.Handled = true;
					break;
				default:
					base.OnKeyDown(e);
					break;
			}
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
		{
			base.OnPreviewKeyDown(e);

			// Handle keys that don't trigger OnKeyDown
			switch (e.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					// Marking the arrows as input keys keeps WinForms from using them for focus
					// navigation, so OnKeyDown receives them.
					e.IsInputKey = true;
					break;
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// Cell rectangles scale with Width, so any resize needs a full repaint.
			Invalidate();
			base.OnSizeChanged(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
