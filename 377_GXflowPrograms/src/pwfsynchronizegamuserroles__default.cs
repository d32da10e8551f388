/*
 * Supplies the SQL, parameter binding and result mapping for three cursors of a data store
 * provider. Cursor 0 lists the roles assigned to one user code by joining WFRoles1 to WFRoles,
 * returning the user code, role UID and role code; cursors 1 and 2 look up a role by its UID.
 * Table names are qualified by the configured schema, and the data store name and schema are read
 * from configuration once and cached in static fields.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfsynchronizegamuserroles__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Falls back to "Default" when the GXflowDataStore key is absent; the value is cached for
      /// the process.
      /// </summary>
      private String GXflowDataStore
      {
         get {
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

      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Empty when not configured, which leaves table names without a schema qualifier.
      /// </summary>
      private String GXflowDBSchema
      {
         get {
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

      private static string _GXflowDBSchema=null ;
      private String GXFlowDeclareRI
      {
         get {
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

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// For a schema "wf" this yields "wf.", giving wf.WFRoles1 and wf.WFRoles.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            return String.Empty;
         }
      }

      /// <summary>
      /// Array positions 0 to 2 match the cursor numbers used in getResults and setParameters.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// Built once into the static def, so the schema prefix is fixed at the first call.
    /// </summary>
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP00BQ2;
          prmP00BQ2 = new Object[] {
          new Object[] {"AV17WFUsrCod",(NpgsqlTypes.NpgsqlDbType)18,40,0}
          };
          Object[] prmP00BQ3;
          prmP00BQ3 = new Object[] {
          new Object[] {"AV14role__Guid",(NpgsqlTypes.NpgsqlDbType)18,40,0}
          };
          Object[] prmP00BQ4;
          prmP00BQ4 = new Object[] {
          new Object[] {"AV14role__Guid",(NpgsqlTypes.NpgsqlDbType)18,40,0}
          };
          // P00BQ2 orders by user code then role code; P00BQ3 and P00BQ4 have identical SQL and
          // settings, each with its own parameter array.
          def= new CursorDef[] {
             new CursorDef("P00BQ2", "SELECT T1.WFUsrCod, T2.WFRolUID, T1.WFRolCod FROM ("+GXflowDBSchemaPrefix +"WFRoles1 T1 INNER JOIN "+GXflowDBSchemaPrefix +"WFRoles T2 ON T2.WFRolCod = T1.WFRolCod) WHERE T1.WFUsrCod = ( :AV17WFUsrCod) ORDER BY T1.WFUsrCod, T1.WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ2,100, 1 ,false,false )
             ,new CursorDef("P00BQ3", "SELECT WFRolUID, WFRolCod FROM "+GXflowDBSchemaPrefix +"WFRoles WHERE WFRolUID = ( :AV14role__Guid) ORDER BY WFRolUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ3,1, 2 ,true,true )
             ,new CursorDef("P00BQ4", "SELECT WFRolUID, WFRolCod FROM "+GXflowDBSchemaPrefix +"WFRoles WHERE WFRolUID = ( :AV14role__Guid) ORDER BY WFRolUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BQ4,1, 2 ,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          // Columns are read in SELECT order, text as strings of up to 40 characters and role
          // codes as int; for cursor 0, buf[0] gets WFUsrCod, buf[1] WFRolUID and buf[2] WFRolCod.
          switch ( cursor )
          {
                case 0 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((String[]) buf[1])[0] = rslt.getString(2, 40);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   return;
                // Cursors 1 and 2 put WFRolUID in buf[0] and WFRolCod in buf[1].
                case 1 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
                case 2 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 40);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   return;
          }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          // Each cursor takes one string parameter: the user code for cursor 0 and the role GUID
          // for cursors 1 and 2.
          switch ( cursor )
          {
                case 0 :
                   stmt.SetParameter(1, (String)parms[0]);
                   return;
                case 1 :
                   stmt.SetParameter(1, (String)parms[0]);
                   return;
                case 2 :
                   stmt.SetParameter(1, (String)parms[0]);
                   return;
          }
    }

 }

}
