using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pcaconmddlt's single DELETE on CAConMd (written for this build, after pcaconkwdlt__default;
   /// the key columns as pwfdocumentinstanceremoveattribute's delete on CAConMd names them).
   /// </summary>
   public class pcaconmddlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new UpdateCursor(def[0]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MD2;
            prmP00MD2 = new Object[] {
            new ParDef("@AV9CAConId",GXType.Int64,10,0) ,
            new ParDef("@AV10CAConLng",GXType.NChar,3,0) ,
            new ParDef("@AV11CAConVers",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00MD2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConMd]  WHERE [CAConId] = @AV9CAConId and [CAConLng] = @AV10CAConLng and [CAConVers] = @AV11CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MD2)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
