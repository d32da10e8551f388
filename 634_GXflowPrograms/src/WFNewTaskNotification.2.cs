/*
 * Two data-store helpers that define no cursors: pwftakeworkitem__gam reports the fixed store name
 * "GAM", and pwftakeworkitem__default reports the store named by the GXflowDataStore setting. Both
 * read the same three configuration keys on first use and keep them in static fields. Their
 * getCursors calls build an empty cursor table and return a zero-length array. So the getResults
 * and setParameters switches have no cases to reach.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwftakeworkitem__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor table shared by every instance of this class; filled once with a zero-length
      /// CursorDef array by cursorDefinitions.
      /// </summary>
      private static Object[] def;
      static protected String _GXflowDataStore;
      private String GXflowDataStore
      {
         get {
            // A null field means the key has not been read yet; after the first read, later calls
            // return the cached value without touching configuration.
            if (_GXflowDataStore == null)
            {
               // If the key is missing, "Default" is stored, so the lookup is not repeated.
               if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      static protected String _GXflowDBSchema;
      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      static protected String _GXFlowDeclareRI;
      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// Turns the schema setting into a name prefix: "wf" gives "wf.", and an empty setting gives
      /// "" so that unqualified names stay as they are.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( (StringUtil.StrCmp(GXflowDBSchema,"")!=0) )
			   return GXflowDBSchema + "." ;
			return "";
         }
      }

      /// <summary>
      /// cursorDefinitions runs first so def is set before the framework uses this helper; the
      /// array returned is new on each call and always empty.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[ 0] ;
         }
      }

      public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
      {
         // No cases: any cursor number leaves buf unchanged and reads nothing from rslt.
         switch ( cursor )
         {
      }
      }

      public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
      {
         switch ( cursor )
         {
      }
      }

      public String getDataStoreName( )
      {
         // Fixed name, unlike the configured name returned by the helper below.
         return "GAM" ;
      }

   }

   public class pwftakeworkitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static Object[] def;
      static protected String _GXflowDataStore;
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      static protected String _GXflowDBSchema;
      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      static protected String _GXFlowDeclareRI;
      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( (StringUtil.StrCmp(GXflowDBSchema,"")!=0) )
			   return GXflowDBSchema + "." ;
			return "";
         }
      }

      /// <summary>
      /// Returns the GXflowDataStore setting, or "Default" when that key is absent.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[ 0] ;
         }
      }

      public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
      {
         switch ( cursor )
         {
      }
      }

      public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
      {
         // No cases: any cursor number binds no parameters to stmt.
         switch ( cursor )
         {
      }
      }

   }

}
