/*
 * Defines the SQL that a process-instance state change runs against WFInstPrc and WFWrkItems, and
 * maps values into and out of it. getCursors returns nine cursors whose positions are the cursor
 * numbers used by getResults, setParameters and the calling procedure. They cover plain reads of
 * an instance and of its work items, reads that lock the instance row with FOR UPDATE, and updates
 * of its state columns. Table names carry an optional schema prefix from configuration. The
 * definitions are built once and kept in a static array shared by all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfinternalchangeprocessinstancestate__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      /// <summary>
      /// Cached in a static field and falls back to "Default" when the GXflowDataStore key is not
      /// configured. getDataStoreName reports this value.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// For schema "wf" the prefix is "wf.", so queries target wf.WFInstPrc; with no schema the
      /// bare table name is used.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The update cursors sit at positions 3, 6 and 8 and return no rows, which is why getResults
      /// has no case for them. Each sits after a FOR UPDATE read of the instance row at positions
      /// 1, 4 and 7.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls reuse def, so the schema prefix
       // in the SQL is fixed when the first cursor set is created.
       if ( def == null )
       {
          Object[] prmP00DN2;
          prmP00DN2 = new Object[] {
          new object[] {"AV9WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN3;
          prmP00DN3 = new Object[] {
          new object[] {"AV19firstItem",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN4;
          prmP00DN4 = new Object[] {
          new object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          // Parameter order matches placeholder order in the statement: the new state in SET
          // first, then the instance id in WHERE.
          Object[] prmP00DN5;
          prmP00DN5 = new Object[] {
          new object[] {"WFInsPrcSta",NpgsqlTypes.NpgsqlDbType.Char,1,0} ,
          new object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN6;
          prmP00DN6 = new Object[] {
          new object[] {"AV19firstItem",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN7;
          prmP00DN7 = new Object[] {
          new object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN8;
          prmP00DN8 = new Object[] {
          new object[] {"WFInsPrcSta",NpgsqlTypes.NpgsqlDbType.Char,1,0} ,
          new object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          Object[] prmP00DN9;
          prmP00DN9 = new Object[] {
          new object[] {"AV19firstItem",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          // Cursor 8 has three placeholders: the new state, the WFInsPrcOSta value, then the
          // instance id.
          Object[] prmP00DN10;
          prmP00DN10 = new Object[] {
          new object[] {"WFInsPrcSta",NpgsqlTypes.NpgsqlDbType.Char,1,0} ,
          new object[] {"WFInsPrcOSta",NpgsqlTypes.NpgsqlDbType.Smallint,1,0} ,
          new object[] {"WFInsPrcId",NpgsqlTypes.NpgsqlDbType.Bigint,10,0}
          };
          // The FOR UPDATE reads lock the chosen WFInstPrc row until the transaction ends, so
          // concurrent changers of the same instance wait. Each UPDATE is wrapped in a savepoint
          // so a failing statement can be rolled back to it, which in PostgreSQL keeps the
          // enclosing transaction usable. Cursor 2 reads only work items with WFItemStsAct = 1,
          // and cursor 5 only those with WFStsCod 'S'.
          def = new CursorDef[] {
              new CursorDef("P00DN2", "SELECT WFInsPrcId, WFInsPrcOSta, WFInsPrcSta, WFInsPrcNes, WFInsPrcSbp, WFInsPrcTskURN FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV9WFInsPrcId ORDER BY WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN2, 1, 0,false, true )
             ,new CursorDef("P00DN3", "SELECT WFInsPrcId, WFInsPrcSta FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV19firstItem ORDER BY WFInsPrcId  FOR UPDATE OF WFInstPrc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN3, 1, 0,true, true )
             ,new CursorDef("P00DN4", "SELECT WFInsPrcId, WFItemStsAct, WFItemId, WFItemPrcURN FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE (WFInsPrcId = :WFInsPrcId) AND (WFItemStsAct = 1) ORDER BY WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN4, 100, 0,true, false )
             ,new CursorDef("P00DN5", "SAVEPOINT gxupdate;UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFInsPrcSta=:WFInsPrcSta  WHERE WFInsPrcId = :WFInsPrcId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00DN5)
             ,new CursorDef("P00DN6", "SELECT WFInsPrcId, WFInsPrcSta FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV19firstItem ORDER BY WFInsPrcId  FOR UPDATE OF WFInstPrc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN6, 1, 0,true, true )
             ,new CursorDef("P00DN7", "SELECT WFInsPrcId, WFStsCod, WFItemId, WFItemPrcURN FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE (WFInsPrcId = :WFInsPrcId) AND (WFStsCod = ( 'S')) ORDER BY WFInsPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN7, 100, 0,true, false )
             ,new CursorDef("P00DN8", "SAVEPOINT gxupdate;UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFInsPrcSta=:WFInsPrcSta  WHERE WFInsPrcId = :WFInsPrcId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00DN8)
             ,new CursorDef("P00DN9", "SELECT WFInsPrcId, WFInsPrcSta, WFInsPrcOSta, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = :AV19firstItem ORDER BY WFInsPrcId  FOR UPDATE OF WFInstPrc", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DN9, 1, 0,true, true )
             ,new CursorDef("P00DN10", "SAVEPOINT gxupdate;UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFInsPrcSta=:WFInsPrcSta, WFInsPrcOSta=:WFInsPrcOSta  WHERE WFInsPrcId = :WFInsPrcId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00DN10)
          };
       }
    }

    /// <summary>
    /// Fills the buffers in the column order of each SELECT. The caller's buffer array must match
    /// the types cast here; for example, buf[0] must be a long[] for every cursor.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((string[]) buf[2])[0] = rslt.getString(3, 1);
                   ((string[]) buf[3])[0] = rslt.getString(4, 1);
                   ((string[]) buf[4])[0] = rslt.getString(5, 1);
                   ((long[]) buf[5])[0] = rslt.getLong(6);
                   return;
                case 1 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   return;
                // wasNull(4) stores in buf[4] whether WFItemPrcURN was null, so the caller can
                // tell a missing value apart from one read by getLong.
                case 2 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((bool[]) buf[4])[0] = rslt.wasNull(4);
                   return;
                case 4 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   return;
                case 5 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((long[]) buf[2])[0] = rslt.getLong(3);
                   ((long[]) buf[3])[0] = rslt.getLong(4);
                   ((bool[]) buf[4])[0] = rslt.wasNull(4);
                   return;
                // WFPrcId is read as an int, while the instance id column is read as a long.
                case 7 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((short[]) buf[2])[0] = rslt.getShort(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   return;
          }
    }

    /// <summary>
    /// Binds values by position into each statement's placeholders. parms must hold exactly the
    /// boxed types cast here, because unboxing a boxed int as long throws InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 0 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                case 1 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                case 2 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                case 3 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameter(2, (long)parms[1]);
                   return;
                case 4 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                case 5 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                case 6 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameter(2, (long)parms[1]);
                   return;
                case 7 :
                   stmt.SetParameter(1, (long)parms[0]);
                   return;
                // Bound in SQL order: WFInsPrcSta as string, WFInsPrcOSta as short, then
                // WFInsPrcId as long.
                case 8 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameter(2, (short)parms[1]);
                   stmt.SetParameter(3, (long)parms[2]);
                   return;
          }
    }

    /// <summary>
    /// Static caches shared by the accessors above and by every instance; they stay null until
    /// first read.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
