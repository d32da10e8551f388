/*
 * Defines the data access for loading one session by its handle: a single cursor that reads the
 * handle, user code and connection time from WFSessions and copies them into the caller's buffers.
 * The provider gets the cursor list from getCursors, which builds the shared definition on first
 * use, and getResults then fills one row per fetch.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class pwfloadsessionscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, or "Default" if absent, cached once per
      /// process in a static field.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema of "wf" gives "wf."; an empty schema gives "" so WFSessions stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "." ;
            else return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[]{
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the SQL is built once, with whatever schema prefix applied at that
      /// moment.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Matches WFSH exactly and reads WITH (NOLOCK), so it does not wait on row locks; the
            // handle parameter is an NVarChar declared with 200 and 100.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00PK2", "SELECT [WFSH], [WFUsrCod], [WFSHConTime] FROM " + GXflowDBSchemaPrefix + "[WFSessions] WITH (NOLOCK) WHERE [WFSH] = @AV9WFSH ORDER BY [WFSH] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9WFSH",GXType.NVarChar,200,100)
               }, 1, GxCacheFrequency.OFF, true, true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order follows the column order: 0 is the handle, 1 the user code, and 2
               // the connection time as a DateTime.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
