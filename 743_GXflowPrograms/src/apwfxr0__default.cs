// Written for this build from its caller (apwfxr0, this part's one-off step): no part holds this
// data-store helper. Its cursors are the ones apwfxr0 runs, in the order it numbers them: the six
// deletes of the whole tables it locks (WFPref1, WFPref, WFCAppAct, WFCApp, WFActions, WFLanguage: they
// take no parameter), the scan of the roles (the six columns it reads, in key order; it passes no
// value, so no condition), the role insert, the locked re-read of a task's role by its three keys, the
// scan of the tasks' roles (no parameter, so no condition), the task role insert and delete by key,
// and the role delete by code. Tables and columns are named unquoted, as its LOCK TABLE statements
// name them; their types are those of the workflow's reorganization (607).
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class apwfxr0__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            return _GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
         return _GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { new UpdateCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2]), new UpdateCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new ForEachCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]), new UpdateCursor(def[10]), new UpdateCursor(def[11]), new UpdateCursor(def[12]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmNone = new Object[] {
            };
            Object[] prmRole = new Object[] {
            new ParDef("@WFRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFRolDsc",GXType.VarChar,100,0) ,
            new ParDef("@WFRolUID",GXType.NChar,40,0) ,
            new ParDef("@WFRolExtId",GXType.VarChar,100,0) ,
            new ParDef("@WFRolDel",GXType.Int16,1,0) ,
            new ParDef("@WFRolDesc",GXType.VarChar,254,0)
            };
            Object[] prmTaskRole = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFRolCod",GXType.Int32,6,0)
            };
            Object[] prmRolCod = new Object[] {
            new ParDef("@WFRolCod",GXType.Int32,6,0)
            };
            string p = GXflowDBSchemaPrefix;
            string taskRoleKey = " WHERE WFPrcId = @WFPrcId AND WFTaskCod = @WFTaskCod AND WFRolCod = @WFRolCod";
            def = new CursorDef[] {
                new CursorDef("P00CL2", "DELETE FROM " + p + "WFPref1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL3", "DELETE FROM " + p + "WFPref", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL4", "DELETE FROM " + p + "WFCAppAct", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL5", "DELETE FROM " + p + "WFCApp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL6", "DELETE FROM " + p + "WFActions", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL7", "DELETE FROM " + p + "WFLanguage", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmNone) ,
                new CursorDef("P00CL8", "SELECT WFRolDsc, WFRolCod, WFRolDesc, WFRolDel, WFRolExtId, WFRolUID FROM " + p + "WFRoles ORDER BY WFRolCod", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmNone, 100, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00CL9", "INSERT INTO " + p + "WFRoles(WFRolCod, WFRolDsc, WFRolUID, WFRolExtId, WFRolDel, WFRolDesc) VALUES(@WFRolCod, @WFRolDsc, @WFRolUID, @WFRolExtId, @WFRolDel, @WFRolDesc)", GxErrorMask.GX_NOMASK, prmRole) ,
                new CursorDef("P00CL10", "SELECT WFRolCod, WFTaskCod, WFPrcId FROM " + p + "WFTask1" + taskRoleKey + " FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmTaskRole, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00CL11", "SELECT WFPrcId, WFTaskCod, WFRolCod FROM " + p + "WFTask1 ORDER BY WFPrcId, WFTaskCod, WFRolCod", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmNone, 100, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00CL12", "INSERT INTO " + p + "WFTask1(WFPrcId, WFTaskCod, WFRolCod) VALUES(@WFPrcId, @WFTaskCod, @WFRolCod)", GxErrorMask.GX_NOMASK, prmTaskRole) ,
                new CursorDef("P00CL13", "DELETE FROM " + p + "WFTask1" + taskRoleKey, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmTaskRole) ,
                new CursorDef("P00CL14", "DELETE FROM " + p + "WFRoles WHERE WFRolCod = @WFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmRolCod)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 40);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor , stmt , parms );
      }
   }
}
