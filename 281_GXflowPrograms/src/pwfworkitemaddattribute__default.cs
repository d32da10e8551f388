/*
 * Supplies the data layer with two write-only SQL cursors on the work-item attribute table: one
 * updates an attribute's value by item id and attribute name, the other inserts a new
 * item/name/value row. The data store name and table schema are read once from configuration and
 * cached in static fields, with "Default" and an empty schema as fallbacks. The cursor definitions
 * are built lazily into a shared static array, and getCursors must trigger that build before
 * wrapping each definition in an update cursor.
 */
using System;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfworkitemaddattribute__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built once; index 0 is the UPDATE and index 1 the INSERT, the
      /// order getCursors relies on.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get
         {
            // Null means not yet read; after the first read the value, including the fallback,
            // stays cached for the process.
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // An empty schema leaves the table name unqualified, while a schema "wf" yields
            // "wf.[WFWrkItemAttributes]".
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run first so def is populated before it is indexed.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private void cursorDefinitions( )
      {
         // The schema prefix is fixed into the SQL text when this first runs.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00232", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItemAttributes] SET [WFItemAttValue]=@WFItemAttValue  WHERE [WFItemId] = @AV33WFItemId and [WFItemAttName] = @AV39attribute__Name", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK  ,new GeneXus.Data.NTier.ParDef("@WFItemAttValue", GXType.VarChar, 254, 0) ,new GeneXus.Data.NTier.ParDef("@AV33WFItemId",GXType.Number,10,0) ,new GeneXus.Data.NTier.ParDef("@AV39attribute__Name",GXType.NChar,30,0) )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00233", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWrkItemAttributes]([WFItemId], [WFItemAttName], [WFItemAttValue]) VALUES(@WFItemId, @WFItemAttName, @WFItemAttValue)", GxErrorMask.GX_NOMASK  ,new GeneXus.Data.NTier.ParDef("@WFItemId",GXType.Number,10,0) , new GeneXus.Data.NTier.ParDef("@WFItemAttName", GXType.VarChar, 30, 0) ,new GeneXus.Data.NTier.ParDef("@WFItemAttValue", GXType.VarChar, 254, 0) )
            };
         }
      }

      /// <summary>
      /// Left empty because neither cursor returns rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
