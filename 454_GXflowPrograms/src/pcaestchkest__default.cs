/*
 * Describes, for the data store layer, one read-only cursor that fetches the [CAEstId] and
 * [CAEstAppId] columns of [CAEstate] rows matching a given id, and copies each fetched row into
 * caller-supplied buffers. getCursors builds the static cursor table on first use and wraps its
 * single entry in a ForEachCursor, and getResults is then called for each row with cursor index 0.
 * The data store name and the schema prefix come from application configuration, are read once and
 * are kept in static fields.
 */
using System;

using System.Web;

using GeneXus;

using GeneXus.Application;

using GeneXus.Configuration;

using GeneXus.Utils;

using GeneXus.Web;

using GeneXus.Http;

using GeneXus.Http.Client;

using GeneXus.Procedure;

using GeneXus.XML;

using GeneXus.Search;

using GxClasses.Web;

using GeneXus.Data;



using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {

public class pcaestchkest__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      // The cursor table is built lazily, so it has to exist before def[0] is read below.
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00GO2;
         prmP00GO2 = new Object[] {
         new ParDef("@AV8CAEstId",GXType.Decimal,10,0)
         };
         // The schema prefix is folded into the SQL text only when def is first built: with
         // GXflowDBSchema set to wf the table reads as wf.[CAEstate], and with no setting it is
         // just [CAEstate].
         def= new CursorDef[] {
             new CursorDef("P00GO2", "SELECT [CAEstId], [CAEstAppId] FROM " + GXflowDBSchemaPrefix + "[CAEstate] WITH (NOLOCK) WHERE [CAEstId] = @AV8CAEstId ORDER BY [CAEstAppId], [CAEstId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GO2,100, GxCacheFrequency.ALMOST_NEVER,false,false )
         };
      }
   }

   public override String getDataStoreName( )
   {
      return GXflowDataStore;
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column order follows the SELECT list: column 1 goes to buf[0] and column 2 to
            // buf[1], each a one-element long array.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               break;
      }
   }

   static string _GXflowDataStore = null;

   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   static string _GXflowDBSchema = null;

   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   static string _GXFlowDeclareRI = null;

   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

}
