// Written for this build from its caller (twfdocactions_bc, the WFDocActions business component): no part
// holds this data-store helper. Its cursors are the ones twfdocactions_bc runs, in the order it numbers
// them (lock, read, load, exists, insert, update, delete, the two checks that no document task role
// (WFDocTs1) or document role (WFDocRo1) row names the action, and the load by key that its scan starts
// with); columns and types as the caller's buffers and the tree's other statements on those tables give
// them (WFDocAcnId SMALLINT(4), WFDocAcnDsc CHAR(50)).
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfdocactions_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey = new Object[] {
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            Object[] prmBC00256 = new Object[] {
            new ParDef("@WFDocAcnId",GXType.Int16,4,0) ,
            new ParDef("@WFDocAcnDsc",GXType.NChar,50,0)
            };
            Object[] prmBC00257 = new Object[] {
            new ParDef("@WFDocAcnDsc",GXType.NChar,50,0) ,
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            string table = GXflowDBSchemaPrefix + "[WFDocActions]";
            def = new CursorDef[] {
                new CursorDef("BC00252", "SELECT [WFDocAcnId], [WFDocAcnDsc] FROM " + table + " WITH (UPDLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00253", "SELECT [WFDocAcnId], [WFDocAcnDsc] FROM " + table + " WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00254", "SELECT TM1.[WFDocAcnId], TM1.[WFDocAcnDsc] FROM " + table + " TM1 WITH (NOLOCK) WHERE TM1.[WFDocAcnId] = @WFDocAcnId ORDER BY TM1.[WFDocAcnId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00255", "SELECT [WFDocAcnId] FROM " + table + " WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00256", "INSERT INTO " + table + "([WFDocAcnId], [WFDocAcnDsc]) VALUES(@WFDocAcnId, @WFDocAcnDsc)", GxErrorMask.GX_NOMASK, prmBC00256) ,
                new CursorDef("BC00257", "UPDATE " + table + " SET [WFDocAcnDsc]=@WFDocAcnDsc  WHERE [WFDocAcnId] = @WFDocAcnId", GxErrorMask.GX_NOMASK, prmBC00257) ,
                new CursorDef("BC00258", "DELETE FROM " + table + "  WHERE [WFDocAcnId] = @WFDocAcnId", GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC00259", "SELECT TOP 1 [WFPrcId], [WFDocAppId], [WFDocId], [WFDocTTaskCod], [WFDocTRolCod], [WFDocAcnId] FROM " + GXflowDBSchemaPrefix + "[WFDocTs1] WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC002510", "SELECT TOP 1 [WFPrcId], [WFDocAppId], [WFDocId], [WFDocRRolCod], [WFDocAcnId] FROM " + GXflowDBSchemaPrefix + "[WFDocRo1] WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC002511", "SELECT TM1.[WFDocAcnId], TM1.[WFDocAcnDsc] FROM " + table + " TM1 WITH (NOLOCK) WHERE TM1.[WFDocAcnId] = @WFDocAcnId ORDER BY TM1.[WFDocAcnId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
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
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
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
