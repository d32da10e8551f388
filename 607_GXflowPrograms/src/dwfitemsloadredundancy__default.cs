/*
 * Supplies the SQL, parameters and result mapping a data store provider uses to walk DWFItems
 * rows. It has the same shape as the DWFInstance helper, with a key extended by DWFTaskCod and
 * DWFRolCod. Cursor 0 is a row-locking SELECT of DWFItems joined to DWFDay on year, month and day,
 * returning both the item's and the day's weekday. Cursor 1 updates DWFDayWeekId on one item row.
 * getResults copies each fetched row into thirteen caller buffers in column order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class dwfitemsloadredundancy__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Created on the first call to cursorDefinitions and shared across instances, so the SQL
		/// keeps the schema prefix read at that time.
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

		/// <summary>
		/// An empty schema gives no qualifier; a schema of wf puts wf. before each table name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return (GXflowDBSchema != string.Empty)?  GXflowDBSchema + "." :string.Empty;
			}
		}

		/// <summary>
		/// Data store name for the provider, defaulting to Default when the setting is absent.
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
				Object[] prmDWFITEMSLO2;
				prmDWFITEMSLO2 = new Object[] {
				};
				Object[] prmT00012;
				// Twelve parameters: the new weekday first, then the eleven key columns in
				// WHERE-clause order; the caller must pass its values in this order.
				prmT00012 = new Object[] {
				new ParDef("DWFDayWeekId", GXType.Int16, 1, 0) ,
				new ParDef("DWFYearId", GXType.Int16, 4, 0) ,
				new ParDef("DWFMonthId", GXType.Int16, 2, 0) ,
				new ParDef("DWFDayId", GXType.Int16, 2, 0) ,
				new ParDef("DWFPrjName", GXType.VarChar, 100, 0){ChkEmpty=true} ,
				new ParDef("DWFPrcName", GXType.VarChar, 100, 0){ChkEmpty=true} ,
				new ParDef("DWFPrcVerId", GXType.Int32, 6, 0) ,
				new ParDef("DWFUsrCod", GXType.VarChar, 40, 0){ChkEmpty=true} ,
				new ParDef("DWFStsId", GXType.VarChar, 30, 0){ChkEmpty=true} ,
				new ParDef("DWFInsPrcId", GXType.Number, 10, 0) ,
				new ParDef("DWFTaskCod", GXType.Int16, 4, 0) ,
				new ParDef("DWFRolCod", GXType.Int32, 6, 0)
				};
				// NOWAIT makes the lock fail at once when another session holds a selected row,
				// rather than block; ORDER BY follows the full eleven-column key.
				def= new CursorDef[] {
						new CursorDef("DWFITEMSLO2", "SELECT T1.DWFDayWeekId, T2.DWFDayWeekId, T1.DWFPrjName, T1.DWFDayId, T1.DWFMonthId, T1.DWFYearId, T1.DWFPrcName, T1.DWFPrcVerId, T1.DWFUsrCod, T1.DWFStsId, T1.DWFInsPrcId, T1.DWFTaskCod, T1.DWFRolCod FROM (" + GXflowDBSchemaPrefix + "DWFItems T1 INNER JOIN " + GXflowDBSchemaPrefix + "DWFDay T2 ON T2.DWFYearId = T1.DWFYearId AND T2.DWFMonthId = T1.DWFMonthId AND T2.DWFDayId = T1.DWFDayId) ORDER BY T1.DWFYearId, T1.DWFMonthId, T1.DWFDayId, T1.DWFPrjName, T1.DWFPrcName, T1.DWFPrcVerId, T1.DWFUsrCod, T1.DWFStsId, T1.DWFInsPrcId, T1.DWFTaskCod, T1.DWFRolCod  FOR UPDATE OF T1.DWFDayWeekId NOWAIT" , true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmDWFITEMSLO2, 1 , GxCacheFrequency.OFF ,true,false )
						,new CursorDef("DWFITEMSLO3", "UPDATE " + GXflowDBSchemaPrefix + "DWFItems SET DWFDayWeekId=:DWFDayWeekId  WHERE DWFYearId = :DWFYearId AND DWFMonthId = :DWFMonthId AND DWFDayId = :DWFDayId AND DWFPrjName = :DWFPrjName AND DWFPrcName = :DWFPrcName AND DWFPrcVerId = :DWFPrcVerId AND DWFUsrCod = :DWFUsrCod AND DWFStsId = :DWFStsId AND DWFInsPrcId = :DWFInsPrcId AND DWFTaskCod = :DWFTaskCod AND DWFRolCod = :DWFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT00012)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Buffers 0 and 1 receive the item's and the day's weekday, and buffers 11
						// and 12 receive the task and role codes, read as short and int to match
						// their Int16 and Int32 parameters.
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
							((short[]) buf[11])[0] = rslt.getShort(12);
							((int[]) buf[12])[0] = rslt.getInt(13);
							return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
