/*
 * Defines two single-row SQL cursors over the permission tables of the security repository and
 * copies their columns into buffers supplied by the caller. Cursor 0 (P003A2) joins
 * permission-membership rows with AppPermission to find the parent of a given child permission
 * GUID, along with that parent's name. Cursor 1 (P003A3) reads a role permission row by
 * repository, application, parent GUID and permission name. The definitions are built once into a
 * static array shared by all instances.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class roleappprmapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built lazily on the first getCursors call and reused afterwards by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003A2;
          // Binds in order to the P003A2 placeholders: repository id, application id and child
          // permission GUID.
          prmP003A2 = new Object[] {
          new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV14RoleAppPrm__Applicationid",GXType.Number,12,0) ,
          new ParDef("AV14Role_1Permissionguid",GXType.Char,40,0){ChkEmpty=true}
          } ;
          Object[] prmP003A3;
          prmP003A3 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("AppPrmName",GXType.NChar,254,0){Nullable=true , ChkEmpty=true}
          } ;
          // Each ordered query is wrapped in rownum <= 1, which caps the result at a single row,
          // so each cursor yields at most its first match.
          def= new CursorDef[] {
              new CursorDef("P003A2", "SELECT * FROM (SELECT T2.AppPrmName, T1.AppId, T1.RepId, T1.AppPrmMemPrmParent AS AppPrmMemPrmParent, T1.AppPrmMemPrmChild FROM (AppPrmMemPrm T1 INNER JOIN AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmMemPrmParent) WHERE T1.RepId = :AV10CacheRepository__Id and T1.AppId = :AV14RoleAppPrm__Applicationid and T1.AppPrmMemPrmChild = :AV14Role_1Permissionguid ORDER BY T1.RepId, T1.AppId, T1.AppPrmMemPrmChild) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P003A3", "SELECT * FROM (SELECT RepId, AppId, AppPrmName, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleId FROM RoleAppPrm WHERE (RepId = :RepId and AppId = :AppId and AppPrmGUID = :AppPrmMemPrmParent) AND (AppPrmName = :AppPrmName) ORDER BY RepId, AppId, AppPrmGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A3,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills six buffer slots from five columns. Slot 1 holds whether the
             // permission name in column 1 was null, so every later slot sits one place after its
             // column number.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 254);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((String[]) buf[4])[0] = rslt.getString(4, 40);
                ((String[]) buf[5])[0] = rslt.getString(5, 40);
                return;
             // Cursor 1 maps its seven columns one-to-one to slots 0 through 6, and the role
             // permission type is read with length 1.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 254);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
       }
    }

    /// <summary>
    /// Sends these cursors to the "GAM" data store.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
