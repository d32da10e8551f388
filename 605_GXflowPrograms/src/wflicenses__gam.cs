/*
 * Two data store helpers, one for each provider created in wflicenses. wflicenses__gam answers to
 * the store named GAM, and wflicenses__default to the store named by the GXflowDataStore setting.
 * Neither defines a cursor: getCursors fills the static def with an empty array on first use and
 * returns an empty cursor list. getResults does no work, and setParameters only passes through to
 * the base class. Each helper keeps its own static copies of the configuration values.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Helper for pr_gam; its store name is fixed rather than read from configuration.
   /// </summary>
   public class wflicenses__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Configuration is read only while the static field is null; a missing key stores
               // "Default", so the lookup happens once for this class.
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private static string _GXflowDataStore=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  // A missing schema key leaves an empty string, which makes GXflowDBSchemaPrefix
                  // return an empty prefix.
                  _GXflowDBSchema = ""  + "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXflowDBSchema=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" + "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private static string _GXFlowDeclareRI=null ;
      private string GXflowDBSchemaPrefix
      {
         get
         {
            // With schema wf the prefix is "wf."; with an empty schema there is no prefix.
            if( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      /// <summary>
      /// Shared by all instances of this helper and filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         // The null check keeps def from being rebuilt on every call.
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      public  void getResults(int cursor, IFieldGetter rslt, Object[] buf)
      {
      }

      public override string getDataStoreName( )
      {
         // pr_gam therefore targets the store called GAM, whatever GXflowDataStore says.
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] buffer
                                         )
      {
         // An explicit interface implementation that forwards its arguments unchanged to
         // DataStoreHelperBase.
         base.setParameters( cursor, setter, buffer);
      }

   }

   /// <summary>
   /// Helper for pr_default; its structure matches wflicenses__gam except that its store name comes
   /// from configuration.
   /// </summary>
   public class wflicenses__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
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

      private static string _GXflowDataStore=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = ""  + "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXflowDBSchema=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" + "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private static string _GXFlowDeclareRI=null ;
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      public override string getDataStoreName( )
      {
         // Returns the configured GXflowDataStore value, or "Default" when that key is absent.
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private  void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      /// <summary>
      /// Empty; this helper defines no cursor whose rows would be copied into buf.
      /// </summary>
      public  void getResults(int cursor, IFieldGetter rslt, Object[] buf)
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] buffer
                                         )
      {
         base.setParameters( cursor, setter, buffer);
      }

   }

}
