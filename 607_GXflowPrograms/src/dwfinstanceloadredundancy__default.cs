/*
 * Supplies the SQL, parameters and result mapping that dwfinstanceloadredundancy runs through its
 * data store provider. getCursors returns two cursors by position. Index 0 is the row-locking
 * SELECT of DWFInstance joined to DWFDay, and index 1 is the UPDATE of DWFDayWeekId for one
 * instance row. getResults copies each fetched row of cursor 0 into the caller's buffers in column
 * order. The schema prefix and data store name come from configuration values cached in static
 * fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class dwfinstanceloadredundancy__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by every instance, so the schema prefix inside the
		/// SQL is the one read at that moment.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if ( _GXflowDBSchema == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				return (GXflowDBSchema != string.Empty)?  GXflowDBSchema + "." :string.Empty;
			}
		}

		/// <summary>
		/// Names the data store the provider connects to: the configured GXflowDataStore, or
		/// Default.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmDWFINSTANC2;
				prmDWFINSTANC2 = new Object[] {
				};
				Object[] prmT00013;
				// Parameter order is the order of values the caller passes to execute(1): the new
				// weekday first, then the nine key columns used in the WHERE clause.
				prmT00013 = new Object[] {
				new ParDef("DWFDayWeekId", GXType.Int16, 1, 0) ,
				new ParDef("DWFYearId", GXType.Int16, 4, 0) ,
				new ParDef("DWFMonthId", GXType.Int16, 2, 0) ,
				new ParDef("DWFDayId", GXType.Int16, 2, 0) ,
				new ParDef("DWFPrjName", GXType.VarChar, 100, 0){ChkEmpty=true} ,
				new ParDef("DWFPrcName", GXType.VarChar, 100, 0){ChkEmpty=true} ,
				new ParDef("DWFPrcVerId", GXType.Int32, 6, 0) ,
				new ParDef("DWFUsrCod", GXType.VarChar, 40, 0){ChkEmpty=true} ,
				new ParDef("DWFStsId", GXType.VarChar, 30, 0){ChkEmpty=true} ,
				new ParDef("DWFInsPrcId", GXType.Number, 10, 0)
				};
				// The SELECT reads both weekday columns and orders by the full instance key. It
				// locks each row with FOR UPDATE NOWAIT, so a row already locked elsewhere raises
				// an error instead of waiting. The UPDATE matches one row by all nine key columns.
				def= new CursorDef[] {
						new CursorDef("DWFINSTANC2", "SELECT T1.DWFDayWeekId, T2.DWFDayWeekId, T1.DWFPrjName, T1.DWFDayId, T1.DWFMonthId, T1.DWFYearId, T1.DWFPrcName, T1.DWFPrcVerId, T1.DWFUsrCod, T1.DWFStsId, T1.DWFInsPrcId FROM (" + GXflowDBSchemaPrefix + "DWFInstance T1 INNER JOIN " + GXflowDBSchemaPrefix + "DWFDay T2 ON T2.DWFYearId = T1.DWFYearId AND T2.DWFMonthId = T1.DWFMonthId AND T2.DWFDayId = T1.DWFDayId) ORDER BY T1.DWFYearId, T1.DWFMonthId, T1.DWFDayId, T1.DWFPrjName, T1.DWFPrcName, T1.DWFPrcVerId, T1.DWFUsrCod, T1.DWFStsId, T1.DWFInsPrcId  FOR UPDATE OF T1.DWFDayWeekId NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmDWFINSTANC2, 1 , GxCacheFrequency.OFF ,true,false )
						,new CursorDef("DWFINSTANC3", "UPDATE " + GXflowDBSchemaPrefix + "DWFInstance SET DWFDayWeekId=:DWFDayWeekId  WHERE DWFYearId = :DWFYearId AND DWFMonthId = :DWFMonthId AND DWFDayId = :DWFDayId AND DWFPrjName = :DWFPrjName AND DWFPrcName = :DWFPrcName AND DWFPrcVerId = :DWFPrcVerId AND DWFUsrCod = :DWFUsrCod AND DWFStsId = :DWFStsId AND DWFInsPrcId = :DWFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT00013)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Result columns are 1-based and map to buffers 0 to 10 in SELECT order;
						// string lengths match the column sizes, such as 100 for the project and
						// process names.
						case 0 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((short[]) buf[4])[0] = rslt.getShort(5);
							((short[]) buf[5])[0] = rslt.getShort(6);
							((string[]) buf[6])[0] = rslt.getString(7, 100);
							((int[]) buf[7])[0] = rslt.getInt(8);
							((string[]) buf[8])[0] = rslt.getString(9, 40);
							((string[]) buf[9])[0] = rslt.getString(10, 30);
							((long[]) buf[10])[0] = rslt.getLong(11);
							return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
