/*
 * Data store helper for the data store named "GAM" that defines no cursors: getCursors returns an
 * empty array, and getResults and setParameters do nothing. Three configuration values are read
 * from Config on first access and cached in static fields shared by every instance. When a key is
 * missing, the fallback is "Default" for the data store and an empty string for the schema and RI
 * setting. The schema value also yields a dotted prefix.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   public class dfelem4bc_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get {
            // Null means not read yet. Once assigned, even the fallback, the cached value is
            // returned without another Config lookup.
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // For example, schema "WF" gives the prefix "WF.". Without a configured schema the
            // prefix is empty.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The static def array is built only on the first call, while it is still null, and later
      /// calls reuse it.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
