/*
 * Defines the data access for one read-only query on WFURR, returning the rows for a given role
 * code and user code together with their restriction codes and values. cursorDefinitions builds
 * the statement once, and setParameters binds its two placeholders. getResults copies each fetched
 * row into four buffers supplied by the procedure that owns the cursor, and getDataStoreName sends
 * the query to the data store named in configuration.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetuserroleoushash__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, so def is always built before index 0 is read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Read once from configuration and cached statically; an absent key falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = string.Empty;
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = string.Empty;
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema  + ".";
            return String.Empty;
         }

      }

      /// <summary>
      /// def is static, so the definition is built only once and then shared by all instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def != null )
            return  ;
         // The placeholders are bound in the order listed: the role code as a 32-bit integer
         // first, then the user code as a VarChar. Rows come back ordered by role, user,
         // restriction code and value.
         def = new CursorDef[] {
          new CursorDef("P00ED2", "SELECT WFUsrCod, WFURRolCod, WFRstCod, WFRstValue FROM WFURR WHERE WFURRolCod = ? and WFUsrCod = ? ORDER BY WFURRolCod, WFUsrCod, WFRstCod, WFRstValue  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
          new Object[] {"AV17WFRolCod",GXType.Int32,6,0} ,
          new Object[] {"AV19WFUsrCod",GXType.VarChar,100,40}} , 100, GxCacheFrequency.TIME_TO_TIME, true, false )
         };
      }

      /// <summary>
      /// buf must hold, in order, a string array, an int array and two string arrays, each with at
      /// least one element; index 0 of each receives its column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
         }
      }

      /// <summary>
      /// parms[0] must be an int and parms[1] a string, in the same order as the placeholders; any
      /// other types make the casts throw.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      private static string _GXflowDataStore = null;

      private static string _GXflowDBSchema = null;

      private static string _GXFlowDeclareRI = null;

      private static CursorDef[] def;
   }

}
