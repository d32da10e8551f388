/*
 * Defines two read-only cursors for the data-store layer and copies each fetched row into the
 * caller's buffers. Each cursor lists the WFLngId and WFLngDsc columns of WFLanguage, sorted by
 * description. The data store name and the table schema come from configuration, which is read
 * once and cached in static fields shared by every instance. The cursor definitions are built on
 * the first getCursors call and reused after that.
 */
using System ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
namespace GXflow.Programs {
   public class dwfload__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and falls back to the name Default when the
      /// key is missing. Once the static field is set it is never read again, so later
      /// configuration changes are not picked up.
      /// </summary>
      private String GXflowDataStore
      {
         get {
            bool isGXflowDataStoreNull = ( _GXflowDataStore == null);
            if (isGXflowDataStoreNull) {
               isGXflowDataStoreNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if (isGXflowDataStoreNull) {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            bool isGXflowDBSchemaNull = ( _GXflowDBSchema == null);
            if (isGXflowDBSchemaNull) {
               isGXflowDBSchemaNull = !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if (isGXflowDBSchemaNull) {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            bool isGXFlowDeclareRINull = ( _GXFlowDeclareRI == null);
            if (isGXFlowDeclareRINull) {
               isGXFlowDeclareRINull = !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if (isGXFlowDeclareRINull) {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema setting into a table-name prefix. A schema of WF gives "WF.", while an
      /// empty or missing setting gives no prefix, so table names stay unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Both cursors are ForEachCursor instances over the shared definitions, indexed 0 and 1 in
      /// the same order as def.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only while def is null. Because def is static, the schema
         // prefix in effect at that moment stays fixed in the SQL for the rest of the process.
         if ( def == null )
         {
            Object[] prmH000G2;
            prmH000G2 = new Object[] {
            } ;
            Object[] prmH000G3;
            prmH000G3 = new Object[] {
            } ;
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H000G2", "SELECT WFLngId, WFLngDsc FROM " + GXflowDBSchemaPrefix + "WFLanguage ORDER BY WFLngDsc  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmH000G2, 0, 3 ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H000G3", "SELECT WFLngId, WFLngDsc FROM " + GXflowDBSchemaPrefix + "WFLanguage ORDER BY WFLngDsc  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmH000G3, 0, 3 ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column 1 is read as up to 3 characters into the first buffer and column 2 as up to 50
         // into the second. Both cursors share this row layout, and an unknown index leaves the
         // buffers untouched.
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((String[]) buf[1])[0] = rslt.getString(2, 50);
                  break;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((String[]) buf[1])[0] = rslt.getString(2, 50);
                  break;
         }
      }

      /// <summary>
      /// Left empty because neither query takes parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
   }

}
