/*
 * Supplies the single statement used by pwfsaveserpref. Cursor 0 is an UPDATE that sets WFPrefDef
 * to 'N' on the WFPref row whose WFPrefId equals the short parameter. The definition is built once
 * into a static array on the first getCursors call, with the table name qualified by the
 * configured schema. getDataStoreName picks the connection named by the GXflowDataStore setting.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;

namespace GXflow.Programs {
   public class pwfsaveserpref__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance, so the schema prefix in the SQL text is fixed when the array is
      /// first built.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( String.Compare(GXflowDBSchema, string.Empty) != 0 ) return GXflowDBSchema+"."; else return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 is the UPDATE cursor that pwfsaveserpref runs as pr_default cursor 0.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         // With schema "wf" the text becomes "UPDATE wf.[WFPref] SET ...". With no schema the
         // table stays unqualified.
         if ( def == null )
         {
            Object[] prmP00822;
            prmP00822 = new Object[] {
            new ParDef("@AV15WFPrefId",GXType.Int16,4,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefDef]='N'  WHERE [WFPrefId] = @AV15WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00822)
            };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an UPDATE and returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter stmt ,
                                                               Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
