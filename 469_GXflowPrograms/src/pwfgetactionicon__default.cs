/*
 * Reads one icon row (id, URL and blob) from the WFIcons table by icon id, for the icon-lookup
 * program. getCursors first makes sure the static cursor definition exists and then wraps it in a
 * ForEachCursor. getResults copies the columns of each fetched row into single-element arrays
 * supplied by the caller. The data store name comes from configuration and falls back to
 * "Default".
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
namespace GXflow.Programs
{
   public class pwfgetactionicon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cached in a static field shared by all instances. The first read looks up the
      /// GXflowDataStore setting, and later reads reuse the cached value without reading the
      /// setting again.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// An absent setting caches an empty string rather than null, so the configuration lookup
      /// still happens only once.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a trailing dot only when a schema is configured. For example, "wf" becomes "wf." and
      /// an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+ ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// The definition is static and built on the first call, so every instance shares one
      /// CursorDef. getCursors calls cursorDefinitions first because def is null before that call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K42;
            prmP00K42 = new Object[] {
            new ParDef("AV10WFIconId",GXType.Int64,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00K42", "SELECT WFIconId, WFIconUrl, WFIconBlob FROM WFIcons WHERE WFIconId = ? ORDER BY WFIconId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00K42, 1,GxCacheFrequency.ALMOST_NEVER,false, true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Any cursor number other than 0 falls through and leaves buf untouched.
         switch ( cursor )
         {
               // The buffers follow the column order of the SELECT: id, URL, the blob read through
               // getBLOBFile, and the null flag of that blob column. The flag is read after the
               // blob is fetched.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getBLOBFile(3, "tmp", "") ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
