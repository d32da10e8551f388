// Written for this build from its caller (twfnumerator_bc, the WFNumerator business component): no part
// holds this data-store helper. Its cursors are the ones twfnumerator_bc runs, in the order it numbers
// them (lock, read, load, exists, insert, update, delete, and the load by key that its scan starts with);
// the table and columns are those of the workflow's reorganization (WFNumerator: WFNumCod NCHAR(3),
// WFNum4LastAssig NUMERIC(4), WFNum10LastAssig NUMERIC(10), WFNumRoleLastAssig NUMERIC(6)), written as
// 345's pwfrolenumerator writes its statements on that table.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfnumerator_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            return _GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
         return _GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey = new Object[] {
            new ParDef("@WFNumCod",GXType.NChar,3,0)
            };
            Object[] prmBC00346 = new Object[] {
            new ParDef("@WFNumCod",GXType.NChar,3,0) ,
            new ParDef("@WFNum4LastAssig",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFNum10LastAssig",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@WFNumRoleLastAssig",GXType.Int32,6,0)
            };
            Object[] prmBC00347 = new Object[] {
            new ParDef("@WFNum4LastAssig",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFNum10LastAssig",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@WFNumRoleLastAssig",GXType.Int32,6,0) ,
            new ParDef("@WFNumCod",GXType.NChar,3,0)
            };
            string cols = "[WFNumCod], [WFNum4LastAssig], [WFNum10LastAssig], [WFNumRoleLastAssig]";
            string tm1Cols = "TM1.[WFNumCod], TM1.[WFNum4LastAssig], TM1.[WFNum10LastAssig], TM1.[WFNumRoleLastAssig]";
            def = new CursorDef[] {
                new CursorDef("BC00342", "SELECT " + cols + " FROM " + GXflowDBSchemaPrefix + "[WFNumerator] WITH (UPDLOCK) WHERE [WFNumCod] = @WFNumCod ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00343", "SELECT " + cols + " FROM " + GXflowDBSchemaPrefix + "[WFNumerator] WITH (NOLOCK) WHERE [WFNumCod] = @WFNumCod ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00344", "SELECT " + tm1Cols + " FROM " + GXflowDBSchemaPrefix + "[WFNumerator] TM1 WITH (NOLOCK) WHERE TM1.[WFNumCod] = @WFNumCod ORDER BY TM1.[WFNumCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00345", "SELECT [WFNumCod] FROM " + GXflowDBSchemaPrefix + "[WFNumerator] WITH (NOLOCK) WHERE [WFNumCod] = @WFNumCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00346", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNumerator](" + cols + ") VALUES(@WFNumCod, @WFNum4LastAssig, @WFNum10LastAssig, @WFNumRoleLastAssig)", GxErrorMask.GX_NOMASK, prmBC00346) ,
                new CursorDef("BC00347", "UPDATE " + GXflowDBSchemaPrefix + "[WFNumerator] SET [WFNum4LastAssig]=@WFNum4LastAssig, [WFNum10LastAssig]=@WFNum10LastAssig, [WFNumRoleLastAssig]=@WFNumRoleLastAssig  WHERE [WFNumCod] = @WFNumCod", GxErrorMask.GX_NOMASK, prmBC00347) ,
                new CursorDef("BC00348", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFNumerator]  WHERE [WFNumCod] = @WFNumCod", GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC00349", "SELECT " + tm1Cols + " FROM " + GXflowDBSchemaPrefix + "[WFNumerator] TM1 WITH (NOLOCK) WHERE TM1.[WFNumCod] = @WFNumCod ORDER BY TM1.[WFNumCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
               case 2 :
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor , stmt , parms );
      }
   }
}
