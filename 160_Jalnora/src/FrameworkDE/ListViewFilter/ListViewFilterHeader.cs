/*
 * Wraps the Win32 header control of a ListViewFilter list view as a NativeWindow, so column
 * headers can be read and changed through messages. The constructor attaches to the list view's
 * child window with control ID 0. Each of the five nested collections keeps a back-reference to
 * this wrapper and sends HDM messages to its Handle, reading or writing one part of a header item
 * per index. Filtered switches the header's filter bar style, and SortColumn and SortOrder move
 * the sort arrow, so the shown state lives in the native control and the fields only mirror it.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.ListViewFilter
{
	public class ListViewFilterHeader : NativeWindow
	{
		/// <summary>
		/// Maps each column's justification format bits to a HorizontalAlignment; the HDITEM field
		/// is reused as the message buffer on every call.
		/// </summary>
		public class ColumnAlignmentCollection
		{
			private readonly ListViewFilterHeader col_hdrctl;
			private HDITEM col_hditem;

			public HorizontalAlignment this[int index]
			{
				get
				{
					// Indexes at or beyond Count read as Left; negative indexes are not filtered
					// here and go to the header as they are.
					if (index < Count)
					{
						col_hditem.mask = W32_HDI.HDI_FORMAT;
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMW, index, ref col_hditem);
						// Center is tested before Right, so an item carrying both bits reads as
						// Center.
						if ((col_hditem.fmt & W32_HDF.HDF_CENTER) != 0)
						{
							return HorizontalAlignment.Center;
						}
						else if ((col_hditem.fmt & W32_HDF.HDF_RIGHT) != 0)
						{
							return HorizontalAlignment.Right;
						}
						return HorizontalAlignment.Left;
					}
					return HorizontalAlignment.Left;
				}
				set
				{
					// Assigning to an index at or beyond Count does nothing.
					if (index < Count)
					{
						col_hditem.mask = W32_HDI.HDI_FORMAT;
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMW, index, ref col_hditem);
						// HDF_NOJUSTIFY works as an AND mask: it clears the justification bits and
						// keeps the other format flags just read, so the bit added below is the
						// only justification left.
						col_hditem.fmt &= W32_HDF.HDF_NOJUSTIFY;
						switch (value)
						{
							case HorizontalAlignment.Center:
								col_hditem.fmt |= W32_HDF.HDF_CENTER;
								break;
							case HorizontalAlignment.Right:
								col_hditem.fmt |= W32_HDF.HDF_RIGHT;
								break;
							default:
								col_hditem.fmt |= W32_HDF.HDF_LEFT;
								break;
						}
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_SETITEMW, index, ref col_hditem);
					}
				}
			}
			public int Count
			{
				get { return SendMessage(col_hdrctl.Handle, W32_HDM.HDM_FIRST, 0, 0); }
			}
			public ColumnAlignmentCollection(ListViewFilterHeader header)
			{
				col_hdrctl = header;
			}
		}

		/// <summary>
		/// Stores each column's LVFDataType in the header item's lParam, so the type travels with
		/// the native item.
		/// </summary>
		public class ColumnDataTypeCollection
		{
			private readonly ListViewFilterHeader col_hdrctl;
			private HDITEM col_hditem;

			public LVFDataType this[int index]
			{
				get
				{
					col_hditem.mask = W32_HDI.HDI_LPARAM;
					// lParam is zeroed first, so a failed query yields the LVFDataType with value
					// 0 rather than the previous call's result.
					col_hditem.lParam = 0;
					SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMW, index, ref col_hditem);
					return (LVFDataType)col_hditem.lParam;
				}
				set
				{
					if (index < Count)
					{
						col_hditem.mask = W32_HDI.HDI_LPARAM;
						col_hditem.lParam = (Int32)value;
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_SETITEMW, index, ref col_hditem);
					}
				}
			}
			public int Count
			{
				get { return SendMessage(col_hdrctl.Handle, W32_HDM.HDM_FIRST, 0, 0); }
			}
			public ColumnDataTypeCollection(ListViewFilterHeader header)
			{
				col_hdrctl = header;
			}
		}

		/// <summary>
		/// Reads and writes each column's text filter through an HDTEXTFILTER passed by pointer in
		/// pvFilter, using the ANSI item messages.
		/// </summary>
		public class ColumnFilterCollection
		{
			private readonly ListViewFilterHeader col_hdrctl;
			private HDITEM col_hditem;
			private HDTEXTFILTER col_txtflt;

			public string this[int index]
			{
				get
				{
					if (index < Count)
					{
						// The header writes the filter into this 64-character buffer, whose size
						// goes in cchTextMax.
						col_txtflt.pszText = new string('\x00', 64);
						col_txtflt.cchTextMax = col_txtflt.pszText.Length;
						col_hditem.mask = W32_HDI.HDI_FILTER;
						// Type 0 is the string filter type, matching the HDTEXTFILTER placed in
						// pvFilter.
						col_hditem.type = 0;
						// The struct is copied to unmanaged memory because pvFilter must be a
						// native pointer; it is read back after the message and freed before
						// returning.
						col_hditem.pvFilter = Marshal.AllocCoTaskMem(Marshal.SizeOf(col_txtflt));
						Marshal.StructureToPtr(col_txtflt, col_hditem.pvFilter, false);
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMA, index, ref col_hditem);
						col_txtflt = (HDTEXTFILTER)Marshal.PtrToStructure(col_hditem.pvFilter, typeof(HDTEXTFILTER));
						Marshal.FreeCoTaskMem(col_hditem.pvFilter);
						return col_txtflt.pszText;
					}
					return "";
				}
				set
				{
					if (index < Count)
					{
						col_txtflt.pszText = value;
						// The capacity sent is 64 whatever the length of value.
						col_txtflt.cchTextMax = 64;
						col_hditem.mask = W32_HDI.HDI_FILTER;
						col_hditem.type = 0;
						col_hditem.pvFilter = Marshal.AllocCoTaskMem(Marshal.SizeOf(col_txtflt));
						Marshal.StructureToPtr(col_txtflt, col_hditem.pvFilter, false);
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_SETITEMA, index, ref col_hditem);
						Marshal.FreeCoTaskMem(col_hditem.pvFilter);
					}
				}
			}
			public int Count
			{
				get { return SendMessage(col_hdrctl.Handle, W32_HDM.HDM_FIRST, 0, 0); }
			}
			public ColumnFilterCollection(ListViewFilterHeader header)
			{
				col_hdrctl = header;
			}
		}

		/// <summary>
		/// Reads and writes column captions through HDI_TEXT with the ANSI item messages.
		/// </summary>
		public class ColumnNamesCollection
		{
			private readonly ListViewFilterHeader col_hdrctl;
			private HDITEM col_hditem;

			public string this[int index]
			{
				get
				{
					// The getter does not compare index with Count; it returns whatever the
					// 64-character buffer holds after the call.
					col_hditem.mask = W32_HDI.HDI_TEXT;
					col_hditem.pszText = new string('\x00', 64);
					col_hditem.cchTextMax = col_hditem.pszText.Length;
					SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMA, index, ref col_hditem);
					return col_hditem.pszText;
				}
				set
				{
					if (index < Count)
					{
						col_hditem.mask = W32_HDI.HDI_TEXT;
						col_hditem.pszText = value;
						// cchTextMax is set to the new caption's length.
						col_hditem.cchTextMax = col_hditem.pszText.Length;
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_SETITEMA, index, ref col_hditem);
					}
				}
			}
			public int Count
			{
				get { return SendMessage(col_hdrctl.Handle, W32_HDM.HDM_FIRST, 0, 0); }
			}
			public ColumnNamesCollection(ListViewFilterHeader header)
			{
				col_hdrctl = header;
			}
		}

		/// <summary>
		/// Read-only view of each column's rectangle from HDM_GETITEMRECT.
		/// </summary>
		public class ColumnSizeInfoCollection
		{
			private readonly ListViewFilterHeader col_hdrctl;
			private RECT col_rectng;

			public Size this[int index]
			{
				get
				{
					if (index < Count)
					{
						SendMessage(col_hdrctl.Handle, W32_HDM.HDM_GETITEMRECT, index, ref col_rectng);
						// Width carries the column width and Height carries its left edge: a
						// rectangle from 100 to 250 gives (150, 100).
						return new Size(col_rectng.right - col_rectng.left, col_rectng.left);
					}
					return new Size(0, 0);
				}
			}
			public int Count
			{
				get { return SendMessage(col_hdrctl.Handle, W32_HDM.HDM_FIRST, 0, 0); }
			}
			public ColumnSizeInfoCollection(ListViewFilterHeader header)
			{
				col_hdrctl = header;
			}
		}

		public readonly ColumnAlignmentCollection Alignment;
		public readonly ColumnDataTypeCollection DataType;
		public readonly ColumnFilterCollection Filter;
		public readonly ColumnNamesCollection Names;
		public readonly ColumnSizeInfoCollection SizeInfo;

		[DllImport("user32.dll")]
		internal static extern IntPtr GetDlgItem(IntPtr hDlg, int nControlID);
		
		[DllImport("user32.dll")]
		internal static extern int GetWindowLong(IntPtr hWnd, W32_GWL flag);

		[DllImport("user32.dll")]
		internal static extern int SetWindowLong(IntPtr hWnd, W32_GWL flag, int dwNewLong);

		[DllImport("user32.dll")]
		internal static extern int SendMessage(IntPtr hWnd, W32_HDM msg, int wParam, int lParam);

		[DllImport("user32.dll")]
		internal static extern int SendMessage(IntPtr hWnd, W32_HDM msg, int wParam, ref HDITEM hditem);

		[DllImport("user32.dll")]
		internal static extern int SendMessage(IntPtr hWnd, W32_HDM msg, int wParam, ref RECT rect);

		/// <summary>
		/// hdr_column -1 means no column is sorted; hdr_sorder true maps to the up arrow in
		/// ChangeSort.
		/// </summary>
		private readonly ListViewFilter hdr_lstvew;
		private bool hdr_filter;
		private int hdr_column = -1;
		private bool hdr_sorder = true;
		/// <summary>
		/// Message buffer shared by ChangeFiltered and ChangeSort.
		/// </summary>
		private HDITEM hdr_hditem;

		public bool Filtered
		{
			get { return hdr_filter; }
			set
			{
				if (hdr_filter != value)
				{
					hdr_filter = value;
					ChangeFiltered();
				}
			}
		}
		/// <summary>
		/// The setter calls ChangeSort even when the column is unchanged: if column 2 shows an up
		/// arrow, setting 2 again switches it to a down arrow.
		/// </summary>
		public int SortColumn
		{
			get { return hdr_column; }
			set
			{
				hdr_column = value;
				ChangeSort(hdr_column);
			}
		}
		/// <summary>
		/// ChangeSort recomputes hdr_sorder from the arrow already on the header, so the stored
		/// value ends up as the header's toggled state rather than as assigned.
		/// </summary>
		public bool SortOrder
		{
			get { return hdr_sorder; }
			set
			{
				if (hdr_sorder != value)
				{
					hdr_sorder = value;
					ChangeSort(hdr_column);
				}
			}
		}

		/// <summary>
		/// NativeWindow calls this when AssignHandle attaches a window, so the filter style,
		/// timeout and cleared filters are applied as soon as the header is attached and again
		/// whenever the handle changes.
		/// </summary>
		protected override void OnHandleChange()
		{
			base.OnHandleChange();
			if (Handle != IntPtr.Zero)
			{
				ChangeFiltered();
			}
		}

		private void ChangeFiltered()
		{
			int hdws = GetWindowLong(Handle, W32_GWL.GWL_STYLE);
			// Style and width change only when the filter bar bit disagrees with hdr_filter; the
			// XOR branch runs only when the bit is set, so it clears it.
			if (((hdws & W32_HDS.HDS_FILTERBAR) != 0) != hdr_filter)
			{
				if (hdr_filter)
				{
					hdws = hdws | W32_HDS.HDS_FILTERBAR;
				}
				else
				{
					hdws = hdws ^ W32_HDS.HDS_FILTERBAR;
				}
				SetWindowLong(Handle, W32_GWL.GWL_STYLE, hdws);
				// The first column grows by one pixel when the bar is shown and shrinks by one
				// when it is hidden, so switching on and off restores the original width.
				hdr_hditem.mask = W32_HDI.HDI_WIDTH;
				SendMessage(Handle, W32_HDM.HDM_GETITEMW, 0, ref hdr_hditem);
				hdr_hditem.cxy = hdr_hditem.cxy + (hdr_filter ? 1 : -1);
				SendMessage(Handle, W32_HDM.HDM_SETITEMW, 0, ref hdr_hditem);
			}
			// Filter edits notify after a 500 ms timeout, and index -1 clears the filters of all
			// columns; both run on every call, even when the style was already right.
			SendMessage(Handle, W32_HDM.HDM_SETFILTERCHANGETIMEOUT, 0, 500);
			SendMessage(Handle, W32_HDM.HDM_CLEARFILTER, -1, 0);
		}
		private void ChangeSort(int c)
		{
			int i;
			int n;
			hdr_column = c;
			hdr_hditem.mask = W32_HDI.HDI_FORMAT;
			n = SendMessage(Handle, W32_HDM.HDM_FIRST, 0, 0);
			// Walks columns from last to first; the HDI_FORMAT mask set above serves every get and
			// set in the loop.
			for (i = n - 1; i >= 0; i--)
			{
				SendMessage(Handle, W32_HDM.HDM_GETITEMW, i, ref hdr_hditem);
				if (i == hdr_column)
				{
					// The order flips from the arrow now shown: an up arrow becomes down
					// (hdr_sorder false), and anything else becomes up.
					hdr_sorder = (hdr_hditem.fmt & W32_HDF.HDF_SORTUP) == 0;
					// HDF_NOSORT works as an AND mask that removes the existing sort arrow bits
					// before the new one is added.
					hdr_hditem.fmt &= W32_HDF.HDF_NOSORT;
					hdr_hditem.fmt |= (hdr_sorder ? W32_HDF.HDF_SORTUP : W32_HDF.HDF_SORTDOWN);
				}
				else
				{
					// Columns without a sort arrow are skipped, so apart from the sort column only
					// a previously sorted column is rewritten.
					if ((hdr_hditem.fmt & W32_HDF.HDF_SORTED) == 0)
					{
						continue;
					}
					hdr_hditem.fmt &= W32_HDF.HDF_NOSORT;
				}
				SendMessage(Handle, W32_HDM.HDM_SETITEMW, i, ref hdr_hditem);
			}
			// Repaints the whole list view so rows show the new order.
			hdr_lstvew.Invalidate(hdr_lstvew.Bounds);
		}

		public ListViewFilterHeader(ListViewFilter listview, 
			bool filtered, int column, bool order)
		{
			hdr_lstvew = listview;
			// Order and column are stored without ChangeSort, so no arrow appears until SortColumn
			// or SortOrder is set.
			hdr_sorder = order;
			hdr_column = column;
			// AssignHandle triggers OnHandleChange, which runs ChangeFiltered once with the filter
			// still off.
			AssignHandle(GetDlgItem(hdr_lstvew.Handle, 0));
			Names = new ColumnNamesCollection(this);
			SizeInfo = new ColumnSizeInfoCollection(this);
			Alignment = new ColumnAlignmentCollection(this);
			DataType = new ColumnDataTypeCollection(this);
			Filter = new ColumnFilterCollection(this);
			// Set last, after the collections exist; assigning false does nothing here because the
			// field already holds false.
			Filtered = filtered;
		}
	}
}
