// Written with gamgetcacheapplicationdata beside it, which names this helper: its three cursors read one
// application of a repository, by its id, its GUID or its client id, into the buffers it lists, in that order.
// The table and columns are the GAM schema's (705's reorg: Application), the statements in the style of the
// other cursor helpers of the API; the values are parameters.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
public class gamgetcacheapplicationdata__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
    };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01AppId = new Object[] {
         new Object[] {"RepId",GXType.Int32,9,0} ,
         new Object[] {"AppId",GXType.Int64,12,0}
         } ;
         Object[] prmP01AppGUID = new Object[] {
         new Object[] {"RepId",GXType.Int32,9,0} ,
         new Object[] {"AppGUID",GXType.NChar,40,0}
         } ;
         Object[] prmP01AppCliId = new Object[] {
         new Object[] {"RepId",GXType.Int32,9,0} ,
         new Object[] {"AppCliId",GXType.NChar,40,0}
         } ;
         def= new CursorDef[] {
             new CursorDef("P01AppId", "SELECT AppId, AppGUID, AppVer, AppName, AppDsc, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppType, AppCliAutoRegAnomymousUser, AppCliId, AppCliSecret, AppCliAccessUniqueByUser, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliSiteURL, AppCliImageURL, AppCliEncKey, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser FROM gam.Application WHERE RepId = ? and AppId = ? FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01AppId,1,0,false,true )
            ,new CursorDef("P01AppGUID", "SELECT AppId, AppGUID, AppVer, AppName, AppDsc, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppType, AppCliAutoRegAnomymousUser, AppCliId, AppCliSecret, AppCliAccessUniqueByUser, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliSiteURL, AppCliImageURL, AppCliEncKey, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser FROM gam.Application WHERE RepId = ? and AppGUID = ? FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01AppGUID,1,0,false,true )
            ,new CursorDef("P01AppCliId", "SELECT AppId, AppGUID, AppVer, AppName, AppDsc, AppComName, AppCopyright, AppParAppId, AppBaseAppId, AppRetMnuOptWithoutPrm, AppAccessReqPrm, AppOrder, AppIsBaseApplication, AppType, AppCliAutoRegAnomymousUser, AppCliId, AppCliSecret, AppCliAccessUniqueByUser, AppCliRevoked, AppCliAllowRemoteAuth, AppCliAllowGetUserRoles, AppCliAllowGetUserAdditionalDa, AppCliLocalLoginURL, AppCliSiteURL, AppCliImageURL, AppCliEncKey, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser FROM gam.Application WHERE RepId = ? and AppCliId = ? FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01AppCliId,1,0,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
         ((long[]) buf[0])[0] = rslt.getLong(1);
         ((string[]) buf[1])[0] = rslt.getString(2, 40);
         ((string[]) buf[2])[0] = rslt.getString(3, 60);
         ((string[]) buf[3])[0] = rslt.getString(4, 254);
         ((string[]) buf[4])[0] = rslt.getString(5, 254);
         ((string[]) buf[5])[0] = rslt.getString(6, 254);
         ((string[]) buf[6])[0] = rslt.getString(7, 254);
         ((long[]) buf[7])[0] = rslt.getLong(8);
         ((long[]) buf[8])[0] = rslt.getLong(9);
         ((bool[]) buf[9])[0] = rslt.getBool(10);
         ((bool[]) buf[10])[0] = rslt.getBool(11);
         ((int[]) buf[11])[0] = rslt.getInt(12);
         ((bool[]) buf[12])[0] = rslt.getBool(13);
         ((short[]) buf[13])[0] = rslt.getShort(14);
         ((bool[]) buf[14])[0] = rslt.getBool(15);
         ((string[]) buf[15])[0] = rslt.getString(16, 40);
         ((string[]) buf[16])[0] = rslt.getString(17, 120);
         ((bool[]) buf[17])[0] = rslt.getBool(18);
         ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(19);
         ((bool[]) buf[19])[0] = rslt.getBool(20);
         ((bool[]) buf[20])[0] = rslt.getBool(21);
         ((bool[]) buf[21])[0] = rslt.getBool(22);
         ((string[]) buf[22])[0] = rslt.getVarchar(23);
         ((string[]) buf[23])[0] = rslt.getVarchar(24);
         ((string[]) buf[24])[0] = rslt.getVarchar(25);
         ((string[]) buf[25])[0] = rslt.getString(26, 32);
         ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(27);
         ((string[]) buf[27])[0] = rslt.getVarchar(28);
         ((DateTime[]) buf[28])[0] = rslt.getGXDateTime(29);
         ((string[]) buf[29])[0] = rslt.getVarchar(30);
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      stmt.SetParameter(1, (int)parms[0]);
      if ( cursor == 0 )
      {
         stmt.SetParameter(2, (long)parms[1]);
      }
      else
      {
         stmt.SetParameter(2, (string)parms[1]);
      }
   }

   public string getDataStoreName( )
   {
      return "GAM";
   }

}

}
