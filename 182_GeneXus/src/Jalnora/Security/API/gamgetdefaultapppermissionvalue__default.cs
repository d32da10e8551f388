// Written from its caller: GamGetDefaultAppPermissionValue.cs beside it, which names this helper, runs its two cursors with
// the repository id, an application id (the base application's, then the application's own) and the permission's name, and
// reads each row into the buffers it lists, in that order. No part holds it; the statements read AppPermission (705's
// reorg) by its name, in the form of gamusergivenidgetroles__default, values as parameters.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security.API
{
public class gamgetdefaultapppermissionvalue__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00DF2;
         prmP00DF2 = new Object[] {
         new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV17Application__Applicationbase",GXType.Int64,12,0) ,
         new ParDef("AV14ApplicationPermissionName",GXType.NChar,254,0)
         } ;
         Object[] prmP00DF3;
         prmP00DF3 = new Object[] {
         new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV17Application__Id",GXType.Int64,12,0) ,
         new ParDef("AV14ApplicationPermissionName",GXType.NChar,254,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00DF2", "SELECT AppPrmName, AppId, RepId, AppPrmDefType, AppPrmGUID, AppPrmPgmName, AppPrmPgmPar, AppPrmTokenTypeGUID FROM AppPermission WHERE (RepId = ? and AppId = ? and AppPrmName = ?) ORDER BY RepId, AppId, AppPrmName", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DF2, 1,GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00DF3", "SELECT AppPrmName, AppId, RepId, AppPrmDefType, AppPrmGUID, AppPrmPgmName, AppPrmPgmPar, AppPrmTokenTypeGUID FROM AppPermission WHERE (RepId = ? and AppId = ? and AppPrmName = ?) ORDER BY RepId, AppId, AppPrmName", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00DF3, 1,GxCacheFrequency.OFF ,true,true )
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
               ((String[]) buf[0])[0] = rslt.getString(1, 254);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 1);
               ((String[]) buf[4])[0] = rslt.getString(5, 40);
               ((String[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((String[]) buf[7])[0] = rslt.getString(7, 254);
               ((bool[]) buf[8])[0] = rslt.wasNull(7);
               ((String[]) buf[9])[0] = rslt.getString(8, 40);
               ((bool[]) buf[10])[0] = rslt.wasNull(8);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
