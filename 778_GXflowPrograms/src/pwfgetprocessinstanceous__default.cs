/*
 * Describes the single read-only cursor that returns the WFRstCod, WFInsPrcId and WFRstValue rows
 * of WFPrcIns for one WFInsPrcId, and moves its parameter and columns between the data layer and
 * the caller's buffers. The data store name and table schema come from application configuration
 * and are cached in static fields on first read. getCursors builds the shared definition on first
 * use, setParameters binds the instance id before execution, and getResults copies each fetched
 * row into slot 0 of the caller's typed arrays.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfgetprocessinstanceous__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built only once, so it keeps whatever schema prefix was
      /// configured when it was first built.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            // Config is read only while the cached value is null; a missing key caches "Default",
            // so later reads skip the lookup.
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            // With schema "wf" the table becomes wf.[WFPrcIns]; with no schema configured, the
            // bare table name is used.
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00E72;
            prmP00E72 = new Object[] {
            new Object[] {"@AV10WFInsPrcId",SqlDbType.Decimal,10,0}
            };
            // The query reads with the NOLOCK table hint and orders by instance id, code and
            // value, so the rows for one instance come back sorted by code and then value.
            def= new CursorDef[] {
                new CursorDef("P00E72", "SELECT [WFRstCod], [WFInsPrcId], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV10WFInsPrcId ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E72,100,0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in the SELECT order, and both strings are
               // fetched with length 40.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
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
                  // The id is declared as a 10-digit decimal but is taken from parms[0] as a long;
                  // any other cursor number binds nothing.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      private static String _GXflowDataStore;
      private static String _GXflowDBSchema;
      private static String _GXFlowDeclareRI;
   }

}
