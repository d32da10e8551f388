/*
 * Describes the SQL cursors for deleting every option of one application menu in the GAM data
 * store, and copies their fetched columns into caller buffers. Cursors 0 and 1 read the menu row
 * and its option rows by repository, application and menu id. Cursors 2 to 4 delete one option's
 * language rows, then its property rows, then the option row itself, each keyed by all four ids.
 * The cursor table is built on first use in a static field that every instance shares. getCursors
 * and getResults both refer to cursors by position, so the order of entries in def must stay
 * matched to the cursor numbers used there.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class applicationdeleteallmenuoptions__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions before wrapping them: positions 0 and 1 become read
         // cursors for the two SELECT statements, and positions 2 to 4 become update cursors for
         // the three DELETE statements.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is null only before the first call, so the parameter lists and SQL text are created
       // once and later instances reuse the same array.
       if ( def == null )
       {
          Object[] prmP00QC2;
          // Parameter names and order follow the placeholders of the matching SQL text below; each
          // later array lines up with its own statement in the same way.
          prmP00QC2 = new Object[] {
          new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV8ApplicationId",GXType.Number,12,0) ,
          new ParDef("AV14MenuId",GXType.Number,12,0)
          };
          Object[] prmP00QC3;
          prmP00QC3 = new Object[] {
          new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV8ApplicationId",GXType.Number,12,0) ,
          new ParDef("AV14MenuId",GXType.Number,12,0)
          };
          Object[] prmP00QC4;
          prmP00QC4 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0) ,
          new ParDef("AppMnuOptId",GXType.Number,12,0)
          };
          Object[] prmP00QC5;
          prmP00QC5 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0) ,
          new ParDef("AppMnuOptId",GXType.Number,12,0)
          };
          Object[] prmP00QC6;
          prmP00QC6 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0) ,
          new ParDef("AppMnuOptId",GXType.Number,12,0)
          };
          // The option SELECT locks the rows it reads with FOR UPDATE NOWAIT, so a row already
          // locked elsewhere makes the statement fail at once instead of waiting. The three DELETE
          // statements remove an option's language and property rows before the option row itself.
          def= new CursorDef[] {
              new CursorDef("P00QC2", "SELECT AppMnuId, AppId, RepId FROM AppMenu WHERE RepId = :AV10CacheRepository__Id and AppId = :AV8ApplicationId and AppMnuId = :AV14MenuId ORDER BY RepId, AppId, AppMnuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QC2, 1,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00QC3", "SELECT AppMnuOptId, AppMnuId, AppId, RepId FROM AppMenuOption WHERE RepId = :AV10CacheRepository__Id and AppId = :AV8ApplicationId and AppMnuId = :AV14MenuId ORDER BY RepId, AppId, AppMnuId  FOR UPDATE OF AppMnuOptId NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QC3, 1,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QC4", "DELETE FROM AppMenuOptionLng  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QC4)
             ,new CursorDef("P00QC5", "DELETE FROM AppMenuOptionProp  WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId and AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QC5)
             ,new CursorDef("P00QC6", "DELETE FROM AppMenuOption  WHERE RepId = :RepId AND AppId = :AppId AND AppMnuId = :AppMnuId AND AppMnuOptId = :AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QC6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the two SELECT cursors return rows. Each column is copied by 1-based position into
       // the first element of the matching buffer array: for cursor 0, AppMnuId goes to buf[0],
       // AppId to buf[1] and RepId to buf[2]. The DELETE cursors match no case and copy nothing.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
       }
    }

    public override string getDataStoreName( )
    {
       // Names the data store whose connection runs these cursors.
       return "GAM";
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
       // Values are bound through the base helper, which uses the ParDef lists defined for each
       // cursor.
       base.setParameters( cursor, stmt, parms);
    }

 }

}
