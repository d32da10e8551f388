/*
 * Defines four SQL Server SELECT queries that load one calendar by its short id: the calendar row,
 * its work periods, its recurring day-and-month holidays and its fixed-date holidays. Cursor
 * indexes 0 to 3 follow that order, each binds the id as its single parameter, and getResults
 * copies each row's columns into the caller's one-element buffers by position. Table names carry
 * the configured schema prefix, and every query reads WITH (NOLOCK).
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GXflow.Programs
{
	public class pwfloadcalendar__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, so the SQL text keeps the schema prefix read on
		/// first use.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Queries run against the store named by GXflowDataStore, which is "Default" when the
		/// setting is not present.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Array position is the cursor index callers pass, so the order of def and the order
			// here must agree.
			return new Cursor[]{ new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3])};
		}
		private void cursorDefinitions()
		{
			if (def == null)
			{
				// The ORDER BY lists sort work periods by begin day, then begin hour, then end
				// day, and sort holidays by month then day, or by date.
				def = new CursorDef[]{ new CursorDef("P007O2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalId] = @AV8WFCalId ORDER BY [WFCalId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV8WFCalId",SqlDbType.SmallInt,4,0}} ,1, 1, true, true), new CursorDef("P007O3", "SELECT [WFCalId], [WFWrkHourEnd], [WFWrkDayEnd], [WFWrkHourBegin], [WFWrkDayBegin] FROM " + GXflowDBSchemaPrefix + "[WFWork] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@WFCalId",SqlDbType.SmallInt,4,0}} ,100, 1, false, false), new CursorDef("P007O4", "SELECT [WFCalId], [WFHolDay], [WFHolMonth] FROM " + GXflowDBSchemaPrefix + "[WFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@WFCalId",SqlDbType.SmallInt,4,0}} ,100, 2, false, false), new CursorDef("P007O5", "SELECT [WFCalId], [WFHolDate] FROM " + GXflowDBSchemaPrefix + "[WFFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolDate] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@WFCalId",SqlDbType.SmallInt,4,0}} ,100, 0, false, false) };
			}
		}
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch(cursor)
			{
					// Calendar row: name and description may be null, so their null flags go to
					// buffer positions 2 and 4; a caller must supply five buffers in this order.
					case 0 : 
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 254);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					// Work period: hours are read as strings of length 8 and days as shorts, in
					// select-list order: end hour, end day, begin hour, begin day.
					case 1 : 
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 8);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					// Recurring holiday: day, then month, read as shorts with no null flags.
					case 2 : 
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// Fixed holiday: the date is read with getGXDate into a DateTime buffer.
					case 3 : 
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						return;
			}
		}
		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			switch(cursor)
			{
					case 0 : 
						// Each query has one parameter, the calendar id; parms[0] must hold a
						// boxed short, because unboxing a value of any other type to short throws
						// InvalidCastException.
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 1 : 
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 2 : 
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 3 : 
						stmt.SetParameter(1, (short)parms[0]);
						return;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
