/*
 * Defines one database query that reads the WFRoles1 rows for a given user code whose role code is
 * 9997, 9998 or 9999. getCursors builds the shared static cursor definition if it does not exist
 * yet and wraps it in a single cursor. setParameters binds the user code to the query's one
 * placeholder, and getResults copies each fetched row's two columns into buffers supplied by the
 * caller. Data store and schema settings are read from configuration once and cached in static
 * fields shared by all instances.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Reorg;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   public class pwfismanager__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The definitions must exist before they are wrapped, so cursorDefinitions runs first; the
      /// array has one cursor, which is why index 0 is the only case handled in setParameters and
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The static def is built on the first call and reused by every later call and every
         // instance.
         if ( def == null )
         {
            Object[] prmP00AL2;
            // Describes the single ? placeholder in the SQL below as a VarChar parameter named
            // after the user code variable.
            prmP00AL2 = new Object[] {
            new Object[] {"AV9WFUsrCod",GXType.VarChar,100,40}
            };
            // The filter fixes the user code, so the ORDER BY returns rows in ascending role code,
            // at most three distinct codes.
            def= new CursorDef[] {
                new CursorDef("P00AL2", "SELECT WFUsrCod, WFRolCod FROM WFRoles1 WHERE (WFRolCod = 9998 or WFRolCod = 9997 or WFRolCod = 9999) AND (WFUsrCod = ?) ORDER BY WFRolCod, WFUsrCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AL2, 100,GxCacheFrequency.TIME_TO_TIME,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Field positions are 1-based: WFUsrCod is read as varchar into element 0 of
               // buf[0], and WFRolCod as int into element 0 of buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must hold the user code as a string, or the cast throws
                  // InvalidCastException.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

      private static CursorDef[] def;
      /// <summary>
      /// Returned by getDataStoreName; if the GXflowDataStore setting is missing, "Default" is
      /// cached and used.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( pwfismanager__default._GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out pwfismanager__default._GXflowDataStore) )
                  pwfismanager__default._GXflowDataStore = "Default";
            }
            return pwfismanager__default._GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( pwfismanager__default._GXflowDBSchema == null )
            {
               // A missing setting caches an empty string, so the non-null cache stops later
               // lookups.
               if ( ! Config.GetValueOf("GXflowDBSchema", out pwfismanager__default._GXflowDBSchema) )
                  pwfismanager__default._GXflowDBSchema = "";
            }
            return pwfismanager__default._GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( pwfismanager__default._GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out pwfismanager__default._GXFlowDeclareRI) )
                  pwfismanager__default._GXFlowDeclareRI = "";
            }
            return pwfismanager__default._GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            // Gives "schema." when a schema is configured, for example "wf" becomes "wf.", and an
            // empty string otherwise.
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }
}
