/*
 * Supplies one SQL query that counts WFURR rows linking a single role code to a single user code.
 * It also binds the query's two parameters and reads the count back. cursorDefinitions builds the
 * static definition once and shares it across instances, and getCursors exposes it as cursor 0.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfuserhasroleassignedtoous__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Reads configuration on first use and caches it in a static field, defaulting to "Default"
      /// when the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( ( (string)(_GXflowDataStore) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDataStore;
      private string GXflowDBSchema
      {
         get {
            if ( ( (string)(_GXflowDBSchema) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema;
      private string GXFlowDeclareRI
      {
         get {
            if ( ( (string)(_GXFlowDeclareRI) == null ) )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// A schema of "wf" gives "wf.[WFURR]"; an empty schema leaves the table name bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The definition is built only while def is null, so the schema prefix in the SQL is read
         // once.
         if ( def == null )
         {
            Object[] prmP00GD2;
            prmP00GD2 = new Object[] {
            new Object[] {"@AV11WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10WFUsrCod",SqlDbType.Char,40,0}
            } ;
            // COUNT(*) without grouping returns exactly one row, holding zero when no link exists,
            // so the reader always receives a value.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00GD2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFURRolCod] = @AV11WFRolCod and [WFUsrCod] = @AV10WFUsrCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GD2,1,1,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The count comes back as a long in slot 0, so the caller's buffer for this cursor
               // must be a long[].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[0] is the role code and parms[1] the user code, matching the placeholder
               // order @AV11WFRolCod then @AV10WFUsrCod. Swapping them would make the casts fail.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
