/*
 * Lets an application adjust each cell of a Windows Forms DataGrid column as it is drawn.
 * BindToDataGrid reads the grid's non-public fields by reflection, wraps the column's property
 * descriptor in a NetSubfileBinder and writes the wrapper back into the column style. The grid
 * then fetches each cell through GetValue. GetValue works out the cell's row and column and raises
 * DataBind with the value, colours and font. It then writes the returned colours and font into the
 * grid's renderer before handing back the value. All other descriptor members pass straight to the
 * wrapped descriptor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Reflection;
using log4net;
using System.Drawing;
namespace com.elderen.uifactory
{
	public class NetSubfileBinder : PropertyDescriptor
	{
		/// <summary>
		/// The column style's own descriptor. Every override except GetValue and NameHashCode
		/// delegates to it.
		/// </summary>
		private PropertyDescriptor m_pdesc;
		private DataColumn col;
		/// <summary>
		/// The grid's non-public renderer, read once in the constructor. GetValue rewrites its cell
		/// brushes and font on each call.
		/// </summary>
		private object m_renderer;
		private Mode mode;
		private DataGrid m_grd;
		/// <summary>
		/// Column index given to BindToDataGrid. In ArrayList and Array modes it is reported as the
		/// cell's column.
		/// </summary>
		private int m_idx;
		/// <summary>
		/// Defaults copied from the grid by BindToDataGrid. Each GetValue hands them to handlers as
		/// starting values.
		/// </summary>
		public Color foreColor;
		public Color backColor;
		public Font font;

		public DataGrid dataGrid
		{
			get { return m_grd; }
		}

		public event DataBindHandler DataBind;

		private NetSubfileBinder() : base(null) { }

		/// <summary>
		/// The grid must already have an active table style, or the cast result is null and the
		/// next line throws. Returns null when the column style holds no descriptor.
		/// </summary>
		public static NetSubfileBinder BindToDataGrid(DataGrid grd, int ColumnID)
		{
			DataGridTableStyle dgts = (DataGridTableStyle) typeof(DataGrid).GetField("m_tabstyActive", 
				BindingFlags.NonPublic|BindingFlags.Instance).GetValue(grd);

			GridColumnStylesCollection cols = dgts.GridColumnStyles;

			DataGridColumnStyle cstyle = cols[ColumnID];

			FieldInfo f1 = typeof(DataGridColumnStyle).GetField("m_propdesc", BindingFlags.NonPublic|BindingFlags.Instance);

			PropertyDescriptor pd = (PropertyDescriptor)f1.GetValue(cstyle);
			if (pd == null)
				return null;
			NetSubfileBinder sfb = null;
			// The case is picked by the descriptor's runtime type name. A
			// DataColumnPropertyDescriptor gives Data mode, with the DataColumn read from its
			// private "column" field. Other supported sources get the two-argument constructor,
			// which picks Array or ArrayList mode.
			if (pd.GetType().Name == "DataColumnPropertyDescriptor")
			{
				sfb = new NetSubfileBinder(grd , pd
					, pd.GetType().GetField("column",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(pd) as DataColumn);
			}
			else if (pd.GetType().Name == "ReflectPropertyDescriptor")
			{
				sfb = new NetSubfileBinder(grd, pd);
			} 
			else if (grd.DataSource.GetType().IsArray)
			{
				sfb = new NetSubfileBinder(grd, pd);
			} 
			else
				throw new ArgumentException("This class supports only DataGrid bound to DataTable/DataView or ArrayList", "grd");
			
			sfb.m_idx = ColumnID;
			sfb.foreColor = grd.ForeColor;
			sfb.backColor = grd.BackColor;
			sfb.font = grd.Font;
			// Replacing the style's descriptor makes the grid call this object's GetValue for
			// every cell in the column.
			f1.SetValue(cstyle, sfb);
			return sfb;
		}

		internal enum Mode{Data,ArrayList,Array};

		private NetSubfileBinder(DataGrid grd, PropertyDescriptor desc, DataColumn colSrc) : base(colSrc.ColumnName, null) 
		{
			mode = Mode.Data;
 
			col = colSrc;
			m_pdesc = desc;
			m_grd = grd;
			// Reads the grid's private renderer so GetValue can change how the next cell is
			// painted.
			m_renderer = typeof(DataGrid).GetField("m_renderer", BindingFlags.NonPublic|BindingFlags.Instance).GetValue(grd);

		}

		private NetSubfileBinder(DataGrid grd, PropertyDescriptor desc) : base(desc.Name, null) 
		{
			// An array DataSource gives Array mode; anything else, such as an ArrayList, gives
			// ArrayList mode.
			mode = grd.DataSource.GetType().IsArray ? Mode.Array : Mode.ArrayList;
 
			m_pdesc = desc;
			m_grd = grd;
			m_renderer = typeof(DataGrid).GetField("m_renderer", BindingFlags.NonPublic|BindingFlags.Instance).GetValue(grd);

		}
		/// <summary>
		/// The row index is found in different ways. In Data mode it comes from DataRowView's Index
		/// member, read as a property or else as a field. In ArrayList mode it is the item's
		/// ArrayList.IndexOf position. In Array mode it comes from GetItemIndex. Any exception is
		/// logged, and the row object itself is returned instead of a cell value.
		/// </summary>
		public override object GetValue(object component)
		{
			try
			{
				DataBindArgs e = new DataBindArgs();

				if (mode == Mode.Data)
				{
					DataRowView drv = component as DataRowView;
					
					PropertyInfo pi;
				
					pi = typeof (DataRowView).GetProperty("Index", 
						BindingFlags.NonPublic | BindingFlags.Instance | 
						BindingFlags.Public);
					if (pi != null) 
					{
						e._row = (int)pi.GetValue(drv, null);
					}
					else
					{
						FieldInfo fi;
						fi = typeof (DataRowView).GetField("Index", 
							BindingFlags.NonPublic | BindingFlags.Instance |
							BindingFlags.Public);
						e._row = (int)fi.GetValue(drv);
					}
					e._col = col.Ordinal;
				} 
				else if (mode == Mode.ArrayList)
				{
					e._row = (m_grd.DataSource as ArrayList).IndexOf(component);
					e._col = m_idx;
				}
				else if (mode == Mode.Array)
				{
					e._row = GetItemIndex(m_grd.DataSource as Array, component);
					e._col = m_idx;
				}

				e._obj = m_pdesc.GetValue(component);

				e.foreColor = foreColor;
				e.backColor = backColor;
				e.font = font;

				// Handlers may replace e._obj, the colours and the font. With no subscriber the
				// defaults set above are applied unchanged.
				if (DataBind != null)
					DataBind(this, e);

				// These brushes belong to the renderer, so changing their Color affects the cell
				// painted next, not only this one.
				SolidBrush brush = (SolidBrush)m_renderer.GetType().GetField("m_brushCellFore",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(m_renderer);
				brush.Color = e.foreColor;
				brush = (SolidBrush)m_renderer.GetType().GetField("m_brushCellBack",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(m_renderer);
				brush.Color = e.backColor;
				m_renderer.GetType().GetField("m_fntCell",BindingFlags.NonPublic|BindingFlags.Instance).SetValue(m_renderer, e.font);


				return e._obj;
			} 
			catch(Exception ex)
			{
				if (log.IsErrorEnabled)
					log.Error("Subfile binding error", ex);
				return component;
			}
		}

		/// <summary>
		/// Matches by hash code and returns the first equal one, or -1 if none matches. For
		/// example, two distinct elements that hash alike both map to the lower index. A null
		/// element throws; GetValue catches and logs it.
		/// </summary>
		internal int GetItemIndex(Array arr, object item)
		{
			for (int i = 0 ; i < arr.Length ; i ++)
			{
				object o = arr.GetValue(i);
				if (o.GetHashCode() == item.GetHashCode())
					return i;
			}
			return -1;
		}

		public override void AddValueChanged(object component, EventHandler handler)
		{
			m_pdesc.AddValueChanged(component, handler);
		}
		public override bool CanResetValue(object component)
		{
 			return m_pdesc.CanResetValue(component);
		}
		public override Type ComponentType
		{
			get
			{
 				return m_pdesc.ComponentType;
			}
		}
		public override string DisplayName
		{
			get
			{
 				return m_pdesc.DisplayName;
			}
		}
		public override bool Equals(object obj)
		{
 			return m_pdesc.Equals(obj);
		}
		public override int GetHashCode()
		{
 			return m_pdesc.GetHashCode();
		}
		public override bool IsReadOnly
		{
			get
			{
 				return m_pdesc.IsReadOnly;	
			}
		}
		public override string Name
		{
			get
			{
 				return m_pdesc.Name;
			}
		}
		/// <summary>
		/// Returns the constant 0 rather than a hash of the name.
		/// </summary>
		protected override int NameHashCode
		{
			get
			{
 				return 0;
			}
		}
		public override Type PropertyType
		{
			get
			{
 				return m_pdesc.PropertyType;
			}
		}
		public override void RemoveValueChanged(object component, EventHandler handler)
		{
			m_pdesc.RemoveValueChanged(component, handler);
		}
		public override void ResetValue(object component)
		{
			m_pdesc.ResetValue(component);
		}
		public override void SetValue(object component, object value)
		{
 			m_pdesc.SetValue(component, value);
		}
		public override bool ShouldSerializeValue(object component)
		{
 			return m_pdesc.ShouldSerializeValue(component);
		}
		public override string ToString()
		{
 			return m_pdesc.ToString();
		}
		private static readonly ILog log = log4net.LogManager.GetLogger(typeof(NetSubfileBinder));
	}
}
