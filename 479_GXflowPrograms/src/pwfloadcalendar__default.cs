/*
 * Defines four read queries that are each filtered by one calendar id, and copies each fetched row
 * into caller buffers. Cursor 0 reads the calendar header from WFCalendars and cursor 1 its work
 * periods from WFWork. Cursor 2 reads its day-and-month holidays from WFHolidays and cursor 3 its
 * dated holidays from WFFHolidays. getCursors exposes them by index in that order, and getResults
 * maps each cursor's columns to buffer slots under the same index.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GXflow.Programs {
	public class pwfloadcalendar__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by all instances, so the schema prefix
		/// read at that moment stays in every SQL text.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int currIdx ,
			GeneXus.Data.NTier.IFieldSetter stmt , object[] parms )
		{
 			base.setParameters( currIdx, stmt, parms);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
      // The positions 0 to 3 in this array are the cursor numbers callers use, and they must line
      // up with the order of def.
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {
       new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
     };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each cursor binds the calendar id as a 4-digit short and has its own cache
				 // frequency: TIME_TO_TIME for the header and work periods, HARDLY_EVER for
				 // day-and-month holidays, and OFF for dated holidays.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P007O2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM " + GXflowDBSchemaPrefix + "[WFCalendars] WITH (NOLOCK) WHERE [WFCalId] = @AV8WFCalId ORDER BY [WFCalId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8WFCalId", GXType.Int16, 4, 0)} ,1,GxCacheFrequency.TIME_TO_TIME ,true, true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P007O3", "SELECT [WFCalId], [WFWrkHourEnd], [WFWrkDayEnd], [WFWrkHourBegin], [WFWrkDayBegin] FROM " + GXflowDBSchemaPrefix + "[WFWork] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@WFCalId", GXType.Int16, 4, 0)} ,100,GxCacheFrequency.TIME_TO_TIME ,false, false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P007O4", "SELECT [WFCalId], [WFHolDay], [WFHolMonth] FROM " + GXflowDBSchemaPrefix + "[WFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@WFCalId", GXType.Int16, 4, 0)} ,100,GxCacheFrequency.HARDLY_EVER ,false, false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P007O5", "SELECT [WFCalId], [WFHolDate] FROM " + GXflowDBSchemaPrefix + "[WFFHolidays] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolDate] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@WFCalId", GXType.Int16, 4, 0)} ,100,GxCacheFrequency.OFF ,false, false )
			 };
			}
		}

		public void getResults( int cursor ,
			GeneXus.Data.NTier.IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Name and description can be null, so each value is followed by its wasNull flag:
				// column 2 goes to buf[1] with its flag in buf[2], and column 3 goes to buf[3]
				// with its flag in buf[4].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getVarchar(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
				// Hours are read as 8-character strings and days as shorts, and buffer slots
				// follow the SELECT list: id, hour end, day end, hour begin, day begin.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 8) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					((string[]) buf[3])[0] = rslt.getString(4, 8) ;
					((short[]) buf[4])[0] = rslt.getShort(5) ;
					break;
				// The day goes to buf[1] and the month to buf[2], following the SELECT list even
				// though rows are sorted by month and then by day.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((short[]) buf[1])[0] = rslt.getShort(2) ;
					((short[]) buf[2])[0] = rslt.getShort(3) ;
					break;
				// The holiday date is read with getGXDate into a DateTime buffer in slot 1.
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
					break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
