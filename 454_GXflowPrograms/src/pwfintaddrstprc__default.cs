/*
 * Defines the eight SQL statements that the procedure using this helper runs against the GXflow
 * store, and maps the columns of the four that return rows into the caller's buffers. The queries
 * read a process instance row from WFInstPrc and look up a restriction code in WFRestrictions and
 * a code-value pair in WFRestr1. The writes insert into WFPrcIns, delete other values for the same
 * code, update the instance's detail code and value, and store a recount of the instance's
 * WFPrcIns rows in WFInsPrcRstCount. Each definition's position is the index callers pass to
 * execute, so getCursors, the def array and getResults must keep the same order.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfintaddrstprc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Indexes 0, 1, 2 and 6 are queries read through ForEachCursor; 3, 4, 5 and 7 are writes
		/// through UpdateCursor and produce no rows for getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built once into a static array, so the schema prefix read at that moment is baked
			// into every SQL string for the life of the process.
			if ( def == null )
			{
				 // P00FW7 deletes the instance's WFPrcIns rows for the code whose value differs
				 // from the given one, so only that value remains. P00FW9 takes an UPDLOCK on the
				 // instance row and left-joins a per-instance count of WFPrcIns rows, with
				 // COALESCE turning a missing count into 0. An instance with three rows gives 3,
				 // and one with none gives 0. P00FW10 writes a count back. Instance reads run with
				 // caching off, while the two restriction lookups use time-based caching.
				 def = new CursorDef[] {
					 new CursorDef("P00FW2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcSta], [WFInsPrcDetRstCod], [WFInsPrcDetRstValue] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV12WFInsPrcId", GXType.Int64, 10,0)} , 1, GxCacheFrequency.OFF ,false, true )
					,new CursorDef("P00FW3", "SELECT [WFRstCod], [WFRstDet] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV15WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV15WFRstCod", GXType.NVarChar, 50,0)} , 1, GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new CursorDef("P00FW4", "SELECT [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @AV15WFRstCod and [WFRstValue] = @AV16WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV15WFRstCod", GXType.NVarChar, 50,0) ,new ParDef("@AV16WFRstValue", GXType.NVarChar, 50,0)} , 1, GxCacheFrequency.TIME_TO_TIME ,false, true )
					,new CursorDef("P00FW5", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPrcIns]([WFInsPrcId], [WFRstCod], [WFRstValue]) VALUES(@WFInsPrcId, @WFRstCod, @WFRstValue)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@WFInsPrcId", GXType.Int64, 10,0) ,new ParDef("@WFRstCod", GXType.NVarChar, 50,0) ,new ParDef("@WFRstValue", GXType.NVarChar, 50,0)})
					,new CursorDef("P00FW6", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcDetRstValue]=@WFInsPrcDetRstValue, [WFInsPrcDetRstCod]=@WFInsPrcDetRstCod  WHERE [WFInsPrcId] = @AV12WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@WFInsPrcDetRstValue", GXType.NVarChar, 50,0) ,new ParDef("@WFInsPrcDetRstCod", GXType.NVarChar, 50,0) ,new ParDef("@AV12WFInsPrcId", GXType.Int64, 10,0)})
					,new CursorDef("P00FW7", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPrcIns]  WHERE ([WFInsPrcId] = @AV12WFInsPrcId and [WFRstCod] = @AV15WFRstCod) AND ([WFRstValue] <> @AV16WFRstValue)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV12WFInsPrcId", GXType.Int64, 10,0) ,new ParDef("@AV15WFRstCod", GXType.NVarChar, 50,0) ,new ParDef("@AV16WFRstValue", GXType.NChar, 50,0)})
					,new CursorDef("P00FW9", "SELECT T1.[WFInsPrcId], T1.[WFInsPrcRstCount], COALESCE( T2.[WFInsPrcRstCountAux], 0) AS WFInsPrcRstCountAux FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (UPDLOCK) LEFT JOIN (SELECT COUNT(*) AS WFInsPrcRstCountAux, [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) GROUP BY [WFInsPrcId] ) T2 ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) WHERE T1.[WFInsPrcId] = @AV12WFInsPrcId ORDER BY T1.[WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV12WFInsPrcId", GXType.Int64, 10,0)} , 1, GxCacheFrequency.OFF ,true, true )
					,new CursorDef("P00FW10", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcRstCount]=@WFInsPrcRstCount  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@WFInsPrcRstCount", GXType.Int64, 10,0) ,new ParDef("@WFInsPrcId", GXType.Int64, 10,0)})
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Each case fills buffers in select-list order, so the caller must bind buffers of
			// matching types, such as long, short, then three strings for cursor 0.
			switch ( cursor )
			{
					// WFInsPrcSta is read as a one-character string, and the two detail columns as
					// varchar.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						return;
					// WFRstDet is read as a short.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					// Besides the three longs, buf[3] records whether the third column came back
					// null.
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		/// <summary>
		/// Config-backed store name, cached statically, Default when unset.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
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
		/// Schema plus a dot, or empty, placed before each table name in the definitions above.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}

}
