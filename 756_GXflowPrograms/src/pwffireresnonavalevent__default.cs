/*
 * Supplies the database side of the event-firing procedure: the SQL and parameter layout for its
 * four cursors, and the mapping from result columns into the caller's buffers. Cursor 0 inserts
 * the WFEvents row, cursor 1 reads the identity it received, cursor 2 reads one work item and
 * cursor 3 lists the listeners for event type 21. The caller's cursor index selects the definition
 * and the case in getResults and setParameters, so all three must stay in the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class pwffireresnonavalevent__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) {
					return GXflowDBSchema + ".";
				}
				else {
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Returns the insert as an update cursor and the three SELECTs as for-each cursors,
		/// positioned to match the caller's cursor indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions are static and built on first use, so every instance shares one
			// array.
			if ( def == null ) {
				 // P00EB3 uses DB2's IDENTITY_VAL_LOCAL, which returns the identity assigned by
				 // the most recent insert on the same connection. In P00EB5 the first placeholder
				 // is compared for scope 2 and the second for scope 3.
				 def = new CursorDef[] {
					 new CursorDef("P00EB2", "INSERT INTO WFEvents(WFEvnTime,WFEvnType,WFEvnSource,WFEvnTarType,WFEvnArg,WFEvnUser) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("WFEvnTime",GXType.DateTime,8,5) ,new ParDef("WFEvnType",GXType.Int16,2,0) ,new ParDef("WFEvnSource",GXType.NVarChar,40,0) ,new ParDef("WFEvnTarType",GXType.Int16,2,0) ,new ParDef("WFEvnArg",GXType.NVarChar,30,0) ,new ParDef("WFEvnUser",GXType.VarChar,100,40)} ),
					 new CursorDef("P00EB3", "SELECT IDENTITY_VAL_LOCAL() FROM SYSIBM/SYSDUMMY1  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1 ,GxCacheFrequency.OFF ,true, false ),
					 new CursorDef("P00EB4", "SELECT WFItemId, WFPrcId, WFTaskCod FROM WFWrkItems WHERE WFItemId = ? ORDER BY WFItemId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13WFItemId",GXType.Int64,10,0)}, 1 ,GxCacheFrequency.OFF ,false, true ),
					 new CursorDef("P00EB5", "SELECT WFEvnLisArg, WFEvnLisScope, WFEvnType, WFEvnLisApp FROM WFEvnListeners WHERE (WFEvnType = 21) AND (WFEvnLisScope = 1 or ( WFEvnLisScope = 2 and WFEvnLisArg = ?) or ( WFEvnLisScope = 3 and WFEvnLisArg = ?)) ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV21WFEvnLisPrc",GXType.NVarChar,30,0) ,new ParDef("AV20WFEvnLisAct",GXType.NVarChar,30,0)}, 100 ,GxCacheFrequency.HARDLY_EVER ,true, false )
				 };
			}
		}

		private static CursorDef[] def;

		/// <summary>
		/// Copies the current row into element 0 of each buffer array, reading the string columns
		/// with maximum lengths 30 and 254. Cursor 0 is an insert and has no case here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			switch ( cursor )
			{
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 254);
						break;
			}
		}

		/// <summary>
		/// Binds the placeholders in the order they appear in the SQL: the six WFEvents columns for
		/// cursor 0, the item id for cursor 2, and the process and task strings for cursor 3.
		/// Cursor 1 takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						break;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
			}
		}

	}

}
