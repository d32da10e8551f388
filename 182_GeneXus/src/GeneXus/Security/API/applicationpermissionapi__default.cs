// Written from its caller: applicationpermissionapi.cs beside it, which names this helper, runs its cursors 0 to 32
// (P007Y2 to P007Y34) with the parameters it passes and reads each row into the buffers it lists, in that order. No part
// holds it (nor the other DBMS parts: 162, 199, 225, 349, 520, 611); the tables and columns are the GAM schema's as
// the other helpers of these folders name them (AppPermission, AppPermissionLng, AppPermissionProp, AppPrmMemPrm,
// AppPrmTokenType, AppPrmTokenTypeEle, AppPrmTokenTypeLng, AppEnvironment, AppEnvironmentLng, RoleAppPrm,
// RoleAppPrmProp, UserAppPrm, UserAppPrmProp, OauthGrantUserApp, AppAuthReq, AppMenuOption and its translations and
// properties), the statements in the form of this folder's SQL Server helpers (authtypeuserinfopropertyapi__default),
// which the runtime runs on PostgreSQL.
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// The cursors of the application permission API: the permission read for update and updated with the copies of its
   /// name in the role and user grants; its translations and properties replaced; its parent link, its translations,
   /// properties, token type (elements, translations) and environment (translations) read for Display; and on Delete its
   /// links, grants (with their properties), OAuth grants, authorization requests and the menu options that open it.
   /// </summary>
   public class applicationpermissionapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new ForEachCursor(def[32])
       };
    }

    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Cursor definitions are built once and shared statically across all instances.
       if ( def == null )
       {
          // The permission's key as the caller passes it: repository, application, permission GUID.
          Object[] prmKey;
          prmKey = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"@AV23ApplicationId",GXType.Int64,12,0} ,
          new Object[] {"@AV9ApplicationPermission__Guid",GXType.NChar,40,0}
          };
          // The same, by the permission's name.
          Object[] prmName;
          prmName = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"@AV23ApplicationId",GXType.Int64,12,0} ,
          new Object[] {"@AV9ApplicationPermission__Name",GXType.NChar,254,0}
          };
          Object[] prmP007Y3;
          prmP007Y3 = new Object[] {
          new Object[] {"@AppPrmName",GXType.NChar,254,0} ,
          new Object[] {"@AppPrmDefType",GXType.NChar,1,0} ,
          new Object[] {"@AppPrmDsc",GXType.NChar,254,0} ,
          new Object[] {"@AppPrmPgmName",GXType.NChar,254,0} ,
          new Object[] {"@AppPrmPgmPar",GXType.NChar,254,0} ,
          new Object[] {"@AppPrmTokenTypeGUID",GXType.NChar,40,0} ,
          new Object[] {"@AppPrmUpdUser",GXType.NVarChar,250,60} ,
          new Object[] {"@AppPrmUpdDate",GXType.DateTime,10,5} ,
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppPrmGUID",GXType.NChar,40,0}
          };
          Object[] prmRename;
          prmRename = new Object[] {
          new Object[] {"@AV9ApplicationPermission__Name",GXType.NChar,254,0} ,
          new Object[] {"@AV15CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"@AV23ApplicationId",GXType.Int64,12,0} ,
          new Object[] {"@AV9ApplicationPermission__Guid",GXType.NChar,40,0}
          };
          Object[] prmP007Y7;
          prmP007Y7 = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppPrmGUID",GXType.NChar,40,0} ,
          new Object[] {"@AppPrmLngId",GXType.NChar,3,0} ,
          new Object[] {"@AppPrmDscLng",GXType.NChar,254,0} ,
          new Object[] {"@AppPrmNameLng",GXType.NChar,254,0}
          };
          Object[] prmP007Y9;
          prmP007Y9 = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppPrmGUID",GXType.NChar,40,0} ,
          new Object[] {"@AppPrmPropId",GXType.NChar,60,0} ,
          new Object[] {"@AppPrmPropToken",GXType.NChar,40,0} ,
          new Object[] {"@AppPrmPropValue",GXType.NVarChar,400,0}
          };
          Object[] prmP007Y10;
          prmP007Y10 = new Object[] {
          new Object[] {"@AV14AppPermissionBC__Appprmguid",GXType.NChar,40,0}
          };
          // The token type's key: repository, application, token type GUID.
          Object[] prmToken;
          prmToken = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"@AV23ApplicationId",GXType.Int64,12,0} ,
          new Object[] {"@AV9ApplicationPermission__Token__Guid",GXType.NChar,40,0}
          };
          Object[] prmP007Y17;
          prmP007Y17 = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",GXType.Int32,9,0} ,
          new Object[] {"@AV23ApplicationId",GXType.Int64,12,0} ,
          new Object[] {"@AV9ApplicationPermission__Environment__Id",GXType.Int64,12,0}
          };
          Object[] prmP007Y18;
          prmP007Y18 = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppEnvId",GXType.Int64,12,0}
          };
          Object[] prmRoleGrant;
          prmRoleGrant = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@RoleId",GXType.Int64,12,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppPrmGUID",GXType.NChar,40,0} ,
          new Object[] {"@RoleAppPrmToken",GXType.NChar,254,0}
          };
          Object[] prmUserGrant;
          prmUserGrant = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@UserGUID",GXType.NChar,40,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppPrmGUID",GXType.NChar,40,0} ,
          new Object[] {"@UserAppPrmToken",GXType.NChar,254,0}
          };
          Object[] prmMenuOption;
          prmMenuOption = new Object[] {
          new Object[] {"@RepId",GXType.Int32,9,0} ,
          new Object[] {"@AppId",GXType.Int64,12,0} ,
          new Object[] {"@AppMnuId",GXType.Int64,12,0} ,
          new Object[] {"@AppMnuOptId",GXType.Int64,12,0}
          };
          def= new CursorDef[] {
              new CursorDef("P007Y2", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName], [AppPrmDefType], [AppPrmDsc], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmTokenTypeGUID], [AppPrmUpdUser], [AppPrmUpdDate], [AppPrmCreDate], [AppPrmCreUser] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P007Y3", "UPDATE gam.[AppPermission] SET [AppPrmName]=@AppPrmName, [AppPrmDefType]=@AppPrmDefType, [AppPrmDsc]=@AppPrmDsc, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmPgmPar]=@AppPrmPgmPar, [AppPrmTokenTypeGUID]=@AppPrmTokenTypeGUID, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmUpdDate]=@AppPrmUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP007Y3)
             ,new CursorDef("P007Y4", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AV9ApplicationPermission__Name  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmRename)
             ,new CursorDef("P007Y5", "UPDATE gam.[UserAppPrm] SET [AppPrmName]=@AV9ApplicationPermission__Name  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmRename)
             ,new CursorDef("P007Y6", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y7", "INSERT INTO gam.[AppPermissionLng]([RepId], [AppId], [AppPrmGUID], [AppPrmLngId], [AppPrmDscLng], [AppPrmNameLng]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmLngId, @AppPrmDscLng, @AppPrmNameLng)", GxErrorMask.GX_NOMASK , prmP007Y7)
             ,new CursorDef("P007Y8", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y9", "INSERT INTO gam.[AppPermissionProp]([RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmPropId, @AppPrmPropToken, @AppPrmPropValue)", GxErrorMask.GX_NOMASK , prmP007Y9)
             ,new CursorDef("P007Y10", "SELECT [AppPrmMemPrmParent], [RepId], [AppId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [AppPrmMemPrmParent] = @AV14AppPermissionBC__Appprmguid ORDER BY [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y10,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P007Y11", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmTokenTypeGUID], [AppPrmCurEnvId], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9ApplicationPermission__Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmName,1,GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P007Y12", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y13", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmGUID], [AppPrmLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y14", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmToken,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P007Y15", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenEleName], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [AppPrmTokenEleOrder] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmToken,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y16", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeLngId], [AppPrmTokenTypeDscLng] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9ApplicationPermission__Token__Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmToken,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y17", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvName], [AppEnvOrder], [AppEnvSrvPort], [AppEnvSrvPgmExt], [AppEnvSrvHttps], [AppEnvSrvVirDir], [AppEnvCreUser], [AppEnvUpdUser], [AppEnvCreDate], [AppEnvUpdDate] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppEnvId] = @AV9ApplicationPermission__Environment__Id ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP007Y17,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P007Y18", "SELECT [RepId], [AppId], [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId ORDER BY [RepId], [AppId], [AppEnvId], [AppEnvLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y18,100,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y19", "SELECT [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P007Y20", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y21", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmChild] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y22", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmKey,1,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y23", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmRoleGrant)
             ,new CursorDef("P007Y24", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmRoleGrant)
             ,new CursorDef("P007Y25", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [UserGUID], [AppId], [AppPrmGUID], [UserAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmKey,1,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y26", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmUserGrant)
             ,new CursorDef("P007Y27", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmUserGrant)
             ,new CursorDef("P007Y28", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y29", "DELETE FROM gam.[AppAuthReq]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9ApplicationPermission__Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmKey)
             ,new CursorDef("P007Y30", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppMnuOptRelPrmGUID] = @AV9ApplicationPermission__Guid ORDER BY [RepId], [AppId], [AppMnuId], [AppMnuOptId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmKey,1,GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P007Y31", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmMenuOption)
             ,new CursorDef("P007Y32", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmMenuOption)
             ,new CursorDef("P007Y33", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmMenuOption)
             ,new CursorDef("P007Y34", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9ApplicationPermission__Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmName,1,GxCacheFrequency.OFF,true,true )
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
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 254);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((bool[]) buf[7])[0] = rslt.getBool(7);
                ((String[]) buf[8])[0] = rslt.getString(8, 254);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((String[]) buf[10])[0] = rslt.getString(9, 254);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((String[]) buf[12])[0] = rslt.getString(10, 40);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((String[]) buf[14])[0] = rslt.getVarchar(11);
                ((bool[]) buf[15])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
                ((bool[]) buf[17])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
                ((bool[]) buf[19])[0] = rslt.wasNull(13);
                ((String[]) buf[20])[0] = rslt.getVarchar(14);
                ((bool[]) buf[21])[0] = rslt.wasNull(14);
                return;
             case 8 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             case 9 :
                ((String[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((String[]) buf[8])[0] = rslt.getString(7, 254);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((String[]) buf[10])[0] = rslt.getString(8, 1);
                ((bool[]) buf[11])[0] = rslt.getBool(9);
                ((String[]) buf[12])[0] = rslt.getString(10, 40);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((long[]) buf[14])[0] = rslt.getLong(11);
                ((bool[]) buf[15])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
                ((bool[]) buf[17])[0] = rslt.wasNull(12);
                ((String[]) buf[18])[0] = rslt.getVarchar(13);
                ((bool[]) buf[19])[0] = rslt.wasNull(13);
                ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
                ((bool[]) buf[21])[0] = rslt.wasNull(14);
                ((String[]) buf[22])[0] = rslt.getVarchar(15);
                ((bool[]) buf[23])[0] = rslt.wasNull(15);
                return;
             case 10 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                return;
             case 11 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((String[]) buf[5])[0] = rslt.getString(6, 254);
                return;
             case 12 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 254);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             case 13 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((String[]) buf[5])[0] = rslt.getString(6, 254);
                ((String[]) buf[6])[0] = rslt.getString(7, 254);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                return;
             case 14 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 254);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                return;
             case 15 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((String[]) buf[4])[0] = rslt.getString(5, 120);
                ((String[]) buf[5])[0] = rslt.getString(6, 120);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((String[]) buf[10])[0] = rslt.getString(9, 60);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((bool[]) buf[12])[0] = rslt.getBool(10);
                ((String[]) buf[13])[0] = rslt.getString(11, 120);
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((String[]) buf[15])[0] = rslt.getVarchar(12);
                ((bool[]) buf[16])[0] = rslt.wasNull(12);
                ((String[]) buf[17])[0] = rslt.getVarchar(13);
                ((bool[]) buf[18])[0] = rslt.wasNull(13);
                ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
                ((bool[]) buf[20])[0] = rslt.wasNull(14);
                ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15);
                ((bool[]) buf[22])[0] = rslt.wasNull(15);
                return;
             case 16 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 120);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             case 17 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             case 20 :
                ((String[]) buf[0])[0] = rslt.getString(1, 254);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             case 23 :
                ((String[]) buf[0])[0] = rslt.getString(1, 254);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
             case 28 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             case 32 :
                ((String[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
             case 4 :
             case 6 :
             case 10 :
             case 11 :
             case 18 :
             case 19 :
             case 20 :
             case 23 :
             case 26 :
             case 27 :
             case 28 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                // Each nullable column takes its null flag first: a true flag binds SQL NULL instead of the value.
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(4, (String)parms[5]);
                }
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 5 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(5, (String)parms[7]);
                }
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 6 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(6, (String)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 7 , SqlDbType.NVarChar );
                }
                else
                {
                   stmt.SetParameter(7, (String)parms[11]);
                }
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 8 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(8, (DateTime)parms[13]);
                }
                stmt.SetParameter(9, (int)parms[14]);
                stmt.SetParameter(10, (long)parms[15]);
                stmt.SetParameter(11, (String)parms[16]);
                return;
             case 2 :
             case 3 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                return;
             case 5 :
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                return;
             case 8 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 9 :
             case 32 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 12 :
             case 13 :
             case 14 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 15 :
             case 16 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             case 17 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 21 :
             case 22 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                return;
             case 24 :
             case 25 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                return;
             case 29 :
             case 30 :
             case 31 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                return;
       }
    }

    public String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
