/*
 * Defines one read-only query that fetches a user's code and access type by user code, and copies
 * each fetched row into buffers supplied by the caller. getCursors builds the cursor definitions
 * into a static array on first use, then wraps definition 0 in a ForEachCursor. getResults fills
 * the first slot of each buffer array in the order of the SELECT columns. The data store name is
 * read from the GXflowDataStore configuration key. If that key is missing, the name is "Default",
 * and it is kept in a static field after the first read.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class pwfcsh__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper reuses the definitions built by the first call to
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Definitions are built only while the static array is still null, so later calls skip
         // this block.
         if ( def == null )
         {
            Object[] prmP00482;
            prmP00482 = new Object[] {
            new ParDef("AV30WFUsrCod",GXType.VarChar,100,40)
            };
            // The one parameter is bound to the single placeholder in the WHERE clause.
            def = new CursorDef[] {
                new CursorDef("P00482", "SELECT WFUsrCod, WFUsrAccType FROM WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00482, 1,GxCacheFrequency.TIME_TO_TIME,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[0] and buf[1] must be arrays in the same order as the SELECT columns: user
               // code, then a one-character access type.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
      }
   }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // GetValueOf reports whether the key exists, and the fallback applies only when it
               // does not.
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Builds the qualifier placed before table names, for example schema "WF" gives "WF.". An
      /// empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      /// <summary>
      /// Tells the provider which configured data store runs these cursors.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }
   }

}
