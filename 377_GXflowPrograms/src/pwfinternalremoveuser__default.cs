/*
 * Supplies the SQL cursors that the user-removal procedure runs against the GXflow tables on
 * PostgreSQL. They cover a locking select of one non-internal user, two updates of that user's
 * deletion flag, and five deletes of rows keyed by the user code. A final select lists the user's
 * active work items. getCursors builds the cursor list from a static definition array filled on
 * first use. setParameters and getResults translate between the procedure's arrays and those
 * statements by cursor index, so the position of each entry in def, in getCursors and in both
 * switches must stay aligned.
 */
namespace GXflow.Programs {
using System;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NpgsqlTypes;
public class pwfinternalremoveuser__default : DataStoreHelperBase, IDataStoreHelper
{
    /// <summary>
    /// Names the data store these cursors open on, read from configuration once and cached
    /// statically, defaulting to "Default".
    /// </summary>
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                _GXflowDataStore = "Default";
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
                _GXflowDBSchema = "";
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
                _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
       }
    }
    /// <summary>
    /// Prepended to every table name in def; for example, schema wf turns WFUsers into wf.WFUsers,
    /// and an empty schema leaves it as WFUsers.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get
       {
          if ( GXflowDBSchema != string.Empty)
             return  GXflowDBSchema + ".";
          return string.Empty;
       }
    }
 /// <summary>
 /// Tells the data layer which configured data store the cursors run on.
 /// </summary>
 public override string getDataStoreName()
 {
    return GXflowDataStore;
 }

 /// <summary>
 /// Indexes 0 and 8 are read cursors that return rows; indexes 1 to 7 only execute statements.
 /// </summary>
 public ICursor[] getCursors()
 {
    cursorDefinitions();
    return new Cursor[]
    {
     new ForEachCursor(def[0])
    ,new UpdateCursor(def[1])
    ,new UpdateCursor(def[2])
    ,new UpdateCursor(def[3])
    ,new UpdateCursor(def[4])
    ,new UpdateCursor(def[5])
    ,new UpdateCursor(def[6])
    ,new UpdateCursor(def[7])
    ,new ForEachCursor(def[8])
   }
   ;
 }

 /// <summary>
 /// Shared by all instances and built once. The schema prefix is fixed into the SQL text at that
 /// moment, so later calls in the same process reuse that text.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       // Each parameter entry gives the name bound in the SQL, a provider type code and size
       // values. User codes use length 40, matching the 40-character read in getResults.
       Object[] prmP00922 = new Object[] {
         new Object[]{"AV12WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00923 = new Object[] {
         new Object[]{"WFUsrDel",(NpgsqlDbType)17,1,0} ,
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00924 = new Object[] {
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00925 = new Object[] {
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00926 = new Object[] {
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00927 = new Object[] {
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00928 = new Object[] {
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP00929 = new Object[] {
         new Object[]{"WFUsrDel",(NpgsqlDbType)17,1,0} ,
         new Object[]{"WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       Object[] prmP009210 = new Object[] {
         new Object[]{"AV12WFUsrCod",(NpgsqlDbType)18,40,0}
       };
       // Cursor 0 filters on WFUsrInternal = 0 and locks the matched WFUsers row with FOR UPDATE
       // OF until the transaction ends. Cursors 1 and 7 wrap their update in a savepoint named
       // gxupdate that is released after the update. Cursor 6 only removes sessions with WFSHVal =
       // 1, and cursor 8 lists work items with WFItemStsAct = 1 for the user.
       def= new CursorDef[] {
           new CursorDef("P00922", "SELECT WFUsrCod, WFUsrInternal, WFUsrAccLev, WFUsrDel FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE (WFUsrCod = ( :AV12WFUsrCod)) AND (WFUsrInternal = 0) ORDER BY WFUsrCod  FOR UPDATE OF WFUsers", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00922,1,1,true,true )
          ,new CursorDef("P00923", "SAVEPOINT gxupdate;UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrDel=:WFUsrDel  WHERE WFUsrCod = :WFUsrCod;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00923)
          ,new CursorDef("P00924", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRoles1  WHERE WFUsrCod = ( :WFUsrCod)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00924)
          ,new CursorDef("P00925", "DELETE FROM " + GXflowDBSchemaPrefix + "WFUsers1  WHERE WFUsrCod = ( :WFUsrCod)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00925)
          ,new CursorDef("P00926", "DELETE FROM " + GXflowDBSchemaPrefix + "WFURR  WHERE WFUsrCod = ( :WFUsrCod)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00926)
          ,new CursorDef("P00927", "DELETE FROM " + GXflowDBSchemaPrefix + "WFWorklist  WHERE WFWrkLstUsrCod = ( :WFUsrCod)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00927)
          ,new CursorDef("P00928", "DELETE FROM " + GXflowDBSchemaPrefix + "WFSessions  WHERE WFUsrCod = ( :WFUsrCod) and WFSHVal = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00928)
          ,new CursorDef("P00929", "SAVEPOINT gxupdate;UPDATE " + GXflowDBSchemaPrefix + "WFUsers SET WFUsrDel=:WFUsrDel  WHERE WFUsrCod = :WFUsrCod;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00929)
          ,new CursorDef("P009210", "SELECT WFItemUsrCod, WFItemStsAct, WFItemId FROM " + GXflowDBSchemaPrefix + "WFWrkItems WHERE WFItemStsAct = 1 and WFItemUsrCod = ( :AV12WFUsrCod) ORDER BY WFItemStsAct, WFItemUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009210,1,0,false,true )
       };
    }
 }

 /// <summary>
 /// Copies the current row into single-element typed arrays in buf; only the select cursors 0 and 8
 /// have cases, and any other index leaves buf untouched.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 40);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             ((short[]) buf[3])[0] = rslt.getShort(4);
             break;
          // Besides the user code, cursor 8 records in buf[1] whether that column was null.
          case 8 :
             ((string[]) buf[0])[0] = rslt.getString(1, 40);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((short[]) buf[2])[0] = rslt.getShort(2);
             ((long[]) buf[3])[0] = rslt.getLong(3);
             break;
    }
 }

 /// <summary>
 /// Binds parms by position, in the order the placeholders appear in each statement. For cursors 1
 /// and 7 the short deletion flag comes first and the user code second, matching SET WFUsrDel
 /// before WHERE WFUsrCod.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 1 :
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             break;
          case 2 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 3 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 4 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 5 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 6 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
          case 7 :
             stmt.SetParameter(1, (short)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             break;
          case 8 :
             stmt.SetParameter(1, (string)parms[0]);
             break;
    }
 }

 /// <summary>
 /// Configuration caches shared across instances; null means the key has not been read yet.
 /// </summary>
 private static string _GXflowDataStore = null;
 private static string _GXflowDBSchema = null;
 private static string _GXFlowDeclareRI = null;
}

}
