/*
 * Holds the PostgreSQL statements behind six cursor indexes, with the data store and schema prefix
 * taken from configuration. Cursor 0 reads preference rows 1300 and 1302. Cursor 1 inserts an
 * event, and cursor 2 reads currval of the WFEvnId sequence. Cursor 3 inserts an event state row,
 * cursor 4 reads a process instance's WFPrcId, and cursor 5 lists matching event listeners.
 * getResults and setParameters convert between the cursors and positional buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
	/// <summary>
	/// Each of its config-backed properties caches its value in a static field, so every instance
	/// in the process shares the first value read.
	/// </summary>
	public class pwffirepiscevent__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            { 
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefixes table and sequence names with the schema and a dot, for example "wf.WFEvents", or
      /// with nothing when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+'.';
            else
               return (string.Empty);
         }
      }

      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Indexes 1 and 3 are writes and the other four are reads. Callers must use these same index
      /// numbers when they execute.
      /// </summary>
      public   GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[6];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
         cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
         return cursors;
      }

	   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	   /// <summary>
	   /// Builds the definitions only once. Each parameter array lists its entries in the order of
	   /// the placeholders, with their PostgreSQL types and sizes.
	   /// </summary>
	   private void cursorDefinitions( )
	   {
	      if ( def == null )
	      {
		 Object[] prmP00DM2;
		 prmP00DM2 = new Object[] {
		 };
		 Object[] prmP00DM3;
		 prmP00DM3 = new Object[] {
		 new Object[] {"WFEvnTime",NpgsqlTypes.NpgsqlDbType.Timestamp,8,5} ,
		 new Object[] {"WFEvnType",NpgsqlTypes.NpgsqlDbType.Smallint,2,0} ,
		 new Object[] {"WFEvnSource",NpgsqlTypes.NpgsqlDbType.Varchar,40,0} ,
		 new Object[] {"WFEvnTarType",NpgsqlTypes.NpgsqlDbType.Smallint,2,0} ,
		 new Object[] {"WFEvnArg",NpgsqlTypes.NpgsqlDbType.Varchar,30,0} ,
		 new Object[] {"WFEvnUser",NpgsqlTypes.NpgsqlDbType.Varchar,40,0}
		 };
		 Object[] prmP00DM4;
		 prmP00DM4 = new Object[] {
		 };
		 Object[] prmP00DM5;
		 prmP00DM5 = new Object[] {
		 new Object[] {"WFStaEvnId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0} ,
		 new Object[] {"WFStaEvnOldSta",NpgsqlTypes.NpgsqlDbType.Varchar,1,0} ,
		 new Object[] {"WFStaEvnNewSta",NpgsqlTypes.NpgsqlDbType.Varchar,1,0}
		 };
		 Object[] prmP00DM6;
		 prmP00DM6 = new Object[] {
		 new Object[] {"AV16WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
		 };
		 Object[] prmP00DM7;
		 prmP00DM7 = new Object[] {
		 new Object[] {"AV21WFEvnLisPrc",NpgsqlTypes.NpgsqlDbType.Varchar,30,0}
		 };
		 // The preference and listener reads use GxCacheFrequency.HARDLY, while the other reads
		 // have caching off.
		 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
		     new GeneXus.Data.NTier.ADO.CursorDef("P00DM2", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1300 or WFPrefId = 1302 ORDER BY WFPrefId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM2,100, GxCacheFrequency.HARDLY ,false,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00DM3", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFEvents(WFEvnTime, WFEvnType, WFEvnSource, WFEvnTarType, WFEvnArg, WFEvnUser) VALUES(:WFEvnTime, :WFEvnType, :WFEvnSource, :WFEvnTarType, :WFEvnArg, :WFEvnUser);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP00DM3)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00DM4", "SELECT currval('" + GXflowDBSchemaPrefix + "WFEvnId') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM4,1, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00DM5", "SAVEPOINT gxupdate;INSERT INTO " + GXflowDBSchemaPrefix + "WFEvnState(WFStaEvnId, WFStaEvnOldSta, WFStaEvnNewSta) VALUES(:WFStaEvnId, :WFStaEvnOldSta, :WFStaEvnNewSta);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP00DM5)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00DM6", "SELECT WFInsPrcId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV16WFInsPrcId ORDER BY WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM6,1, GxCacheFrequency.OFF ,false,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00DM7", "SELECT WFEvnLisArg, WFEvnLisScope, WFEvnType, WFEvnLisApp FROM " + GXflowDBSchemaPrefix + "WFEvnListeners WHERE (WFEvnType = 2) AND (WFEvnLisScope = 1 or ( WFEvnLisScope = 2 and WFEvnLisArg = ( :AV21WFEvnLisPrc))) ORDER BY WFEvnType, WFEvnLisScope, WFEvnLisArg, WFEvnLisApp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DM7,100, GxCacheFrequency.HARDLY ,true,false )
		 };
	      }
	   }

	   /// <summary>
	   /// Fills the caller's buffers by position. Cursor 0 gives a short id and a value of up to
	   /// 100 characters, and cursor 2 gives the single sequence value. Cursor 4 gives the instance
	   /// and process ids, and cursor 5 gives listener arg, scope, type and an app name of up to
	   /// 254 characters.
	   /// </summary>
	   public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	   {
	      switch ( cursor )
	      {
	            case 0 :
	               ((short[]) buf[0])[0] = rslt.getShort(1);
	               ((string[]) buf[1])[0] = rslt.getString(2, 100);
	               break;
	            case 2 :
	               ((long[]) buf[0])[0] = rslt.getLong(1);
	               break;
	            case 4 :
	               ((long[]) buf[0])[0] = rslt.getLong(1);
	               ((int[]) buf[1])[0] = rslt.getInt(2);
	               break;
	            case 5 :
	               ((string[]) buf[0])[0] = rslt.getString(1, 30);
	               ((short[]) buf[1])[0] = rslt.getShort(2);
	               ((short[]) buf[2])[0] = rslt.getShort(3);
	               ((string[]) buf[3])[0] = rslt.getString(4, 254);
	               break;
	      }
	   }

	   /// <summary>
	   /// Cursors 0 and 2 take no parameters, so they have no case here. The event time goes
	   /// through SetParameterDatetime, and the other values are bound in placeholder order.
	   /// </summary>
	   public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
	   {
	      switch ( cursor )
	      {
	            case 1 :
	               stmt.SetParameterDatetime(1, (DateTime)parms[0]);
	               stmt.SetParameter(2, (short)parms[1]);
	               stmt.SetParameter(3, (string)parms[2]);
	               stmt.SetParameter(4, (short)parms[3]);
	               stmt.SetParameter(5, (string)parms[4]);
	               stmt.SetParameter(6, (string)parms[5]);
	               break;
	            case 3 :
	               stmt.SetParameter(1, (long)parms[0]);
	               stmt.SetParameter(2, (string)parms[1]);
	               stmt.SetParameter(3, (string)parms[2]);
	               break;
	            case 4 :
	               stmt.SetParameter(1, (long)parms[0]);
	               break;
	            case 5 :
	               stmt.SetParameter(1, (string)parms[0]);
	               break;
	      }
	   }

	}

}
