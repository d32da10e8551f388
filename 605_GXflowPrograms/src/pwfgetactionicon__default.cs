/*
 * Looks up one row of the WFIcons table by its numeric id for the GXflow procedure that gets an
 * action icon. The data-store and schema names come from configuration, are cached in static
 * fields and are shared by every instance. The caller must call getCursors first, because it
 * builds the static cursor definition table. After that, the framework calls setParameters to bind
 * the id and getResults to copy each fetched row into typed buffers.
 */
using System;
 using GeneXus.Configuration;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Procedure;
 using GeneXus.Utils;
 using System.Xml.Serialization;
using System.Web;
 using GeneXus.Application;
 using GeneXus.Http;
 using GeneXus.Http.Server;
namespace GXflow.Programs {
   public class pwfgetactionicon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Reads the "GXflowDataStore" setting only once and caches it in a static field. If the key
      /// is absent, it falls back to "Default", and getDataStoreName reports that name.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "WF" yields "WF." and an empty schema yields "", so a table name can be
      /// qualified without a stray dot.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Class Constructor
      /// </summary>
      public pwfgetactionicon__default( ) : base()
      {
      }

      /// <summary>
      /// Calls cursorDefinitions before building the cursor so that def[0] is never null. The
      /// returned array holds one cursor, and its index 0 is the cursor number that getResults and
      /// setParameters switch on.
      /// </summary>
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
            Object[] prmP00K42;
            prmP00K42 = new Object[] {
            new Object[] {"AV10WFIconId",GXType.Int64,10,0}
            };
            // The single parameterized query P00K42 returns id, URL and blob for one WFIconId. Its
            // one Int64 parameter is bound by position through setParameters.
            def = new CursorDef[] {
                new CursorDef("P00K42", "SELECT WFIconId, WFIconUrl, WFIconBlob FROM WFIcons WHERE WFIconId = ? ORDER BY WFIconId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K42, 1, GxCacheFrequency.ALMOST_NEVER, false, true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT order: buf[0] gets the id, buf[1] the URL, buf[2]
               // the string returned for the blob column, and buf[3] whether that blob was NULL.
               // Any cursor number other than 0 leaves the buffers untouched.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getBLOBFile(3, "tmp", "");
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // parms[0] must hold a boxed long, or this cast throws.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
