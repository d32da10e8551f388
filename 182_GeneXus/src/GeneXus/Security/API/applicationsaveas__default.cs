/*
 * Defines the two SQL cursors that applicationsaveas runs against the "GAM" data store and copies
 * each fetched row into that procedure's buffers. getCursors builds the definitions on first use
 * and wraps each one as a ForEachCursor. The array positions 0 and 1 are the cursor numbers passed
 * to pr_default.execute, and getResults uses the same numbers to choose which columns to copy.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
public class applicationsaveas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {
       new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
      ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
    };
   }

   /// <summary>
   /// Static, so the cursor definitions are built once and shared by every instance;
   /// cursorDefinitions fills it only while it is still null.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00TQ2;
         prmP00TQ2 = new Object[] {
         new GeneXus.Data.NTier.ParDef("AV22CacheRepository__Id",GXType.Int32,9,0) ,
         new GeneXus.Data.NTier.ParDef("AV12AppId",GXType.Number,12,0)
         };
         Object[] prmP00TQ3;
         prmP00TQ3 = new Object[] {
         new GeneXus.Data.NTier.ParDef("AV38ToRepId",GXType.Int32,9,0)
         };
         // Cursor 0 looks up one application by repository and id. Cursor 1 returns at most one
         // row (rownum <= 1): the AuthenticationMasterRepositoryId property with token '*' for the
         // given repository. Each :name placeholder matches a ParDef above.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00TQ2", "SELECT AppId, RepId, AppGUID, AppName FROM Application WHERE RepId = :AV22CacheRepository__Id and AppId = :AV12AppId ORDER BY RepId, AppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TQ2,1, GxCacheFrequency.HARDLY_EVER ,false,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00TQ3", "SELECT * FROM (SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE RepId = :AV38ToRepId and RepPropId = N'AuthenticationMasterRepositoryId' and RepPropToken = N'*' ORDER BY RepId, RepPropId, RepPropToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TQ3,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   /// <summary>
   /// Column numbers are 1-based and follow the SELECT list. String reads are capped at 40, 254 or
   /// 60 characters, and a separate flag records whether column 4 was NULL.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
            ((long[]) buf[0])[0] = rslt.getLong(1);
            ((int[]) buf[1])[0] = rslt.getInt(2);
            ((string[]) buf[2])[0] = rslt.getString(3, 40);
            ((string[]) buf[3])[0] = rslt.getString(4, 254);
            ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
            case 1 :
            ((string[]) buf[0])[0] = rslt.getString(1, 40);
            ((string[]) buf[1])[0] = rslt.getString(2, 60);
            ((int[]) buf[2])[0] = rslt.getInt(3);
            ((string[]) buf[3])[0] = rslt.getVarchar(4);
            ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
      }
   }

   public override string getDataStoreName( )
   {
      return "GAM";
   }

}

}
