/*
 * Supplies the SQL and the parameter and result mappings for three PostgreSQL read cursors over
 * the workflow role tables, each keyed by one integer role code. getCursors builds the static
 * CursorDef array on first use and wraps each entry in a ForEachCursor. The data layer then calls
 * setParameters to bind the role code and getResults to copy each fetched row into the caller's
 * typed buffers. Cursor 0 checks that the role exists, cursor 1 lists users assigned through
 * WFRoles1, and cursor 2 lists users linked through WFURR together with WFRstCod and WFRstValue.
 * Table names carry the configured schema prefix.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using NpgsqlTypes;
using System;
using System.Xml.Serialization;

namespace GXflow.Programs {
   public class pwflistroleusersbyprocessinstance__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// Each call returns new ForEachCursor wrappers over the shared static definitions. The array
      /// position fixes the cursor numbers 0, 1 and 2 that getResults and setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Built lazily by cursorDefinitions and then reused, so the SQL keeps the schema prefix that
    /// was configured when it was first built.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Configuration lookup cached in a static field; "Default" when GXflowDataStore is not set.
    /// </summary>
    private string GXflowDataStore
    {
      get {
         if (  _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
    }

    private static string _GXflowDataStore=null ;
    /// <summary>
    /// Empty string when no GXflowDBSchema setting exists, which makes GXflowDBSchemaPrefix empty
    /// too.
    /// </summary>
    private string GXflowDBSchema
    {
      get {
         if (  _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
    }

    private static string _GXflowDBSchema=null ;
    private string GXFlowDeclareRI
    {
      get {
         if (  _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
    }

    private static string _GXFlowDeclareRI=null ;
    /// <summary>
    /// Adds the dot only for a non-empty schema. For example, "wf" turns "WFRoles" into
    /// "wf.WFRoles", while no schema leaves "WFRoles".
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get {
        if (GXflowDBSchema != string.Empty)
        return GXflowDBSchema + "." ;
        else
        return string.Empty ;
      }
    }

    /// <summary>
    /// Returns the configured data store name, "Default" unless GXflowDataStore is set.
    /// </summary>
    public override String getDataStoreName( )
    {
       return GXflowDataStore;
    }

    private void cursorDefinitions( )
    {
      // The null check means the three statements are built only while def is still unset.
      if ( def == null )
      {
       CursorDef[] aux = new CursorDef[3];
       Object[] prmP00B82;
       // Each statement gets its own descriptor array, all naming the :AV17WFRolCod placeholder as
       // an Npgsql integer.
       prmP00B82 = new Object[] {
       new Object[] {"AV17WFRolCod",NpgsqlDbType.Integer,6,0}
       };
       Object[] prmP00B83;
       prmP00B83 = new Object[] {
       new Object[] {"AV17WFRolCod",NpgsqlDbType.Integer,6,0}
       };
       Object[] prmP00B84;
       prmP00B84 = new Object[] {
       new Object[] {"AV17WFRolCod",NpgsqlDbType.Integer,6,0}
       };
       // Selects only the role code itself, so fetching a row shows the role exists.
       aux[0] = new CursorDef("P00B82", "SELECT WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles WHERE WFRolCod = :AV17WFRolCod ORDER BY WFRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEOUTPUT, false, this,prmP00B82, 1,2, false, true );
       // The inner join drops memberships whose user is missing from WFUsers. The left join on
       // WFUsrUSub fetches the substitute user's name, and COALESCE turns a missing substitute
       // into ''. Rows come ordered by user code within the role.
       aux[1] = new CursorDef("P00B83", "SELECT T1.WFRolCod, T2.WFUsrName, T2.WFUsrEmail, T2.WFUsrAccLev, T2.WFUsrOut, T2.WFUsrOutStart, T2.WFUsrOutReturn, T2.WFUsrOutMsg, T2.WFUsrBloc, T2.WFUsrAccType, T2.WFUsrUSub, COALESCE( T3.WFUsrName, '') AS WFUsrUSubName, T1.WFUsrCod, T2.WFUsrEncPwd FROM ((" + GXflowDBSchemaPrefix + "WFRoles1 T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod) LEFT JOIN " + GXflowDBSchemaPrefix + "WFUsers T3 ON T3.WFUsrCod = T2.WFUsrUSub) WHERE T1.WFRolCod = :AV17WFRolCod ORDER BY T1.WFRolCod, T1.WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEOUTPUT, false, this,prmP00B83, 100,1, true, false );
       // Same user columns as P00B83, but read from WFURR filtered on WFURRolCod, with WFRstCod
       // and WFRstValue added as columns 15 and 16.
       aux[2] = new CursorDef("P00B84", "SELECT T1.WFURRolCod, T2.WFUsrName, T2.WFUsrEmail, T2.WFUsrAccLev, T2.WFUsrOut, T2.WFUsrOutStart, T2.WFUsrOutReturn, T2.WFUsrOutMsg, T2.WFUsrBloc, T2.WFUsrAccType, T2.WFUsrUSub, COALESCE( T3.WFUsrName, '') AS WFUsrUSubName, T1.WFUsrCod, T2.WFUsrEncPwd, T1.WFRstCod, T1.WFRstValue FROM ((" + GXflowDBSchemaPrefix + "WFURR T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod) LEFT JOIN " + GXflowDBSchemaPrefix + "WFUsers T3 ON T3.WFUsrCod = T2.WFUsrUSub) WHERE T1.WFURRolCod = :AV17WFRolCod ORDER BY T1.WFURRolCod, T1.WFUsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREUSEOUTPUT, false, this,prmP00B84, 100,1, true, false );
       def= aux;
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Columns 1 to 12 fill buf[0] to buf[11]; buf[12] then receives the null flag of column 12.
       // Later columns therefore share their number with the slot: column 13 (T1.WFUsrCod) goes to
       // buf[13] and column 14 (WFUsrEncPwd) to buf[14].
       switch ( cursor )
       {
             // Cursor 0 fills only the role code.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // Each buf entry must be a one-element array of the type cast here, in this order, or
             // the cast throws InvalidCastException. Columns 6 and 7 are read as dates and column
             // 8 as long text.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((String[]) buf[7])[0] = rslt.getLongVarchar(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((String[]) buf[9])[0] = rslt.getString(10, 1);
                ((String[]) buf[10])[0] = rslt.getString(11, 40);
                ((String[]) buf[11])[0] = rslt.getString(12, 100);
                ((bool[]) buf[12])[0] = rslt.wasNull(12);
                ((String[]) buf[13])[0] = rslt.getString(13, 40);
                ((String[]) buf[14])[0] = rslt.getString(14, 60);
                return;
             // The same 15 slots as cursor 1, plus WFRstCod in buf[15] and WFRstValue in buf[16].
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((String[]) buf[7])[0] = rslt.getLongVarchar(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((String[]) buf[9])[0] = rslt.getString(10, 1);
                ((String[]) buf[10])[0] = rslt.getString(11, 40);
                ((String[]) buf[11])[0] = rslt.getString(12, 100);
                ((bool[]) buf[12])[0] = rslt.wasNull(12);
                ((String[]) buf[13])[0] = rslt.getString(13, 40);
                ((String[]) buf[14])[0] = rslt.getString(14, 60);
                ((String[]) buf[15])[0] = rslt.getString(15, 40);
                ((String[]) buf[16])[0] = rslt.getString(16, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Each cursor takes one parameter: the role code in parms[0], bound at position 1. It must
       // be a boxed int, or the unboxing cast throws.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
