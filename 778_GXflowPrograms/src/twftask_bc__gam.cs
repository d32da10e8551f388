/*
 * Data-store helper for the store named "GAM", which defines no cursors. getCursors builds an
 * empty static definition table once and returns an empty cursor array, so getResults and
 * setParameters have nothing to read or bind. The GXflow settings properties read configuration
 * lazily and cache it in static fields shared by every instance.
 */
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
   public class twftask_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get
         {
            // Null marks "not yet read"; once set, even to a fallback, the value is never re-read
            // from configuration.
            if (_GXflowDataStore == null)
            {
               // A missing key falls back to "Default" rather than leaving null, which would force
               // a lookup on every access.
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }

            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }

            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }

            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // For example, schema "S" yields prefix "S."; an empty schema yields no prefix,
            // leaving names unqualified.
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
            else return string.Empty;
         }
      }

      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions()
      {
         // Built only on the first call and shared by all instances.
         if (def == null)
         {
            def = new CursorDef[]{
          };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         // Identifies the data store this helper serves.
         return "GAM";
      }

   }
}
