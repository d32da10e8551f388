// Written from its callers (getcurrentapplication, getcurrentapplicationguid, getcurrentapplicationclientid,
// applicationgetbyclientid, RepositoryGetApplicationByClientId, userisactivatedapplicationapikey, … beside it),
// which pass the repository, an application's id, GUID or client id (one is enough) and get the application
// back, empty (no GUID) when none matches. No part holds it. The cache name, "com.genexus.gam.applications",
// and its keys ("AppId:<id>-", "AppGUID:<guid>-", "AppCliId:<client id>-") are those that
// aapplicationsetclientsecret removes when an application changes; the columns are copied into the
// application as getallapplications copies them.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
/// <summary>
/// Gets an application of the repository from the applications' cache, by its id, else its GUID, else its client
/// id; when the cache does not hold it, reads it from the Application table and puts it in the cache.
/// </summary>
public class gamgetcacheapplicationdata : GXProcedure
{
   public gamgetcacheapplicationdata( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        long aP1_AppId ,
                        string aP2_AppGUID ,
                        string aP3_AppClientId ,
                        ref SdtApplicationSDT aP4_Application )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV9AppId = aP1_AppId;
      this.AV10AppGUID = aP2_AppGUID;
      this.AV11AppClientId = aP3_AppClientId;
      this.AV12Application = aP4_Application;
      initialize();
      ExecutePrivate();
      aP4_Application=this.AV12Application;
   }

   protected override void ExecutePrivate( )
   {
      // The first key given picks the cache key and the cursor: 0 by id, 1 by GUID, 2 by client id.
      if ( 0 != AV9AppId )
      {
         AV14Cursor = 0;
         AV15GAMCacheKey = "AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9AppId), 12, 0))+"-";
      }
      else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AppGUID)) )
      {
         AV14Cursor = 1;
         AV15GAMCacheKey = "AppGUID:"+StringUtil.Trim( AV10AppGUID)+"-";
      }
      else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AppClientId)) )
      {
         AV14Cursor = 2;
         AV15GAMCacheKey = "AppCliId:"+StringUtil.Trim( AV11AppClientId)+"-";
      }
      else
      {
         AV12Application = new SdtApplicationSDT(context);
         cleanup();
         return;
      }
      GXt_char1 = AV16GAMCacheValue;
      new gamgetcache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applications",  "", ref  AV15GAMCacheKey, out  AV17Cache, out  GXt_char1) ;
      AV16GAMCacheValue = GXt_char1;
      AV12Application = new SdtApplicationSDT(context);
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16GAMCacheValue)) )
      {
         AV12Application.FromJSonString(AV16GAMCacheValue);
         cleanup();
         return;
      }
      if ( AV14Cursor == 0 )
      {
         pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV9AppId});
      }
      else
      {
         pr_default.execute(AV14Cursor, new Object[] {AV8CacheRepository.gxTpr_Id, StringUtil.Trim( AV14Cursor == 1 ? AV10AppGUID : AV11AppClientId)});
      }
      if ( pr_default.getStatus(AV14Cursor) != 101 )
      {
         AV12Application.gxTpr_Id = P01_AppId[0];
         AV12Application.gxTpr_Guid = StringUtil.Trim( P01_AppGUID[0]);
         AV12Application.gxTpr_Version = StringUtil.Trim( P01_AppVer[0]);
         AV12Application.gxTpr_Name = StringUtil.Trim( P01_AppName[0]);
         AV12Application.gxTpr_Description = StringUtil.Trim( P01_AppDsc[0]);
         AV12Application.gxTpr_Companyname = StringUtil.Trim( P01_AppComName[0]);
         AV12Application.gxTpr_Copyright = StringUtil.Trim( P01_AppCopyright[0]);
         AV12Application.gxTpr_Applicationparent = P01_AppParAppId[0];
         AV12Application.gxTpr_Applicationbase = P01_AppBaseAppId[0];
         AV12Application.gxTpr_Returnmenuoptionswithoutpermission = P01_AppRetMnuOptWithoutPrm[0];
         AV12Application.gxTpr_Accessrequirespermission = P01_AppAccessReqPrm[0];
         AV12Application.gxTpr_Order = P01_AppOrder[0];
         AV12Application.gxTpr_Isbaseapplication = P01_AppIsBaseApplication[0];
         AV12Application.gxTpr_Type = P01_AppType[0];
         AV12Application.gxTpr_Clientautoregisteranomymoususer = P01_AppCliAutoRegAnomymousUser[0];
         AV12Application.gxTpr_Clientid = StringUtil.Trim( P01_AppCliId[0]);
         AV12Application.gxTpr_Clientsecret = StringUtil.Trim( P01_AppCliSecret[0]);
         AV12Application.gxTpr_Clientaccessuniquebyuser = P01_AppCliAccessUniqueByUser[0];
         AV12Application.gxTpr_Clientrevoked = P01_AppCliRevoked[0];
         AV12Application.gxTpr_Clientallowremoteauthentication = P01_AppCliAllowRemoteAuth[0];
         AV12Application.gxTpr_Clientallowgetuserroles = P01_AppCliAllowGetUserRoles[0];
         AV12Application.gxTpr_Clientallowgetuseradditionaldata = P01_AppCliAllowGetUserAdditionalDa[0];
         AV12Application.gxTpr_Clientlocalloginurl = StringUtil.Trim( P01_AppCliLocalLoginURL[0]);
         AV12Application.gxTpr_Clientcallbackurl = StringUtil.Trim( P01_AppCliSiteURL[0]);
         AV12Application.gxTpr_Clientimageurl = StringUtil.Trim( P01_AppCliImageURL[0]);
         AV12Application.gxTpr_Clientencryptionkey = StringUtil.Trim( P01_AppCliEncKey[0]);
         AV12Application.gxTpr_Datecreated = P01_AppCreDate[0];
         AV12Application.gxTpr_Usercreated = P01_AppCreUser[0];
         AV12Application.gxTpr_Dateupdated = P01_AppUpdDate[0];
         AV12Application.gxTpr_Userupdated = P01_AppUpdUser[0];
         new gamsetcache(context ).execute(  AV8CacheRepository, ref  AV17Cache,  AV15GAMCacheKey,  AV12Application.ToJSonString(false)) ;
      }
      pr_default.close(AV14Cursor);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV15GAMCacheKey = "";
      AV16GAMCacheValue = "";
      GXt_char1 = "";
      P01_AppId = new long[1] ;
      P01_AppGUID = new string[] {""} ;
      P01_AppVer = new string[] {""} ;
      P01_AppName = new string[] {""} ;
      P01_AppDsc = new string[] {""} ;
      P01_AppComName = new string[] {""} ;
      P01_AppCopyright = new string[] {""} ;
      P01_AppParAppId = new long[1] ;
      P01_AppBaseAppId = new long[1] ;
      P01_AppRetMnuOptWithoutPrm = new bool[] {false} ;
      P01_AppAccessReqPrm = new bool[] {false} ;
      P01_AppOrder = new int[1] ;
      P01_AppIsBaseApplication = new bool[] {false} ;
      P01_AppType = new short[1] ;
      P01_AppCliAutoRegAnomymousUser = new bool[] {false} ;
      P01_AppCliId = new string[] {""} ;
      P01_AppCliSecret = new string[] {""} ;
      P01_AppCliAccessUniqueByUser = new bool[] {false} ;
      P01_AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
      P01_AppCliAllowRemoteAuth = new bool[] {false} ;
      P01_AppCliAllowGetUserRoles = new bool[] {false} ;
      P01_AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
      P01_AppCliLocalLoginURL = new string[] {""} ;
      P01_AppCliSiteURL = new string[] {""} ;
      P01_AppCliImageURL = new string[] {""} ;
      P01_AppCliEncKey = new string[] {""} ;
      P01_AppCreDate = new DateTime[] {DateTime.MinValue} ;
      P01_AppCreUser = new string[] {""} ;
      P01_AppUpdDate = new DateTime[] {DateTime.MinValue} ;
      P01_AppUpdUser = new string[] {""} ;
      // The three cursors read the same columns into the same buffers, in the order of gamgetcacheapplicationdata__default.
      Object[] row = new Object[] {
         P01_AppId, P01_AppGUID, P01_AppVer, P01_AppName, P01_AppDsc, P01_AppComName, P01_AppCopyright, P01_AppParAppId,
         P01_AppBaseAppId, P01_AppRetMnuOptWithoutPrm, P01_AppAccessReqPrm, P01_AppOrder, P01_AppIsBaseApplication, P01_AppType,
         P01_AppCliAutoRegAnomymousUser, P01_AppCliId, P01_AppCliSecret, P01_AppCliAccessUniqueByUser, P01_AppCliRevoked,
         P01_AppCliAllowRemoteAuth, P01_AppCliAllowGetUserRoles, P01_AppCliAllowGetUserAdditionalDa, P01_AppCliLocalLoginURL,
         P01_AppCliSiteURL, P01_AppCliImageURL, P01_AppCliEncKey, P01_AppCreDate, P01_AppCreUser, P01_AppUpdDate, P01_AppUpdUser
      };
      pr_default = new DataStoreProvider(context, new gamgetcacheapplicationdata__default(),
         new Object[][] { row, row, row }
      );
   }

   private short AV14Cursor ;
   private long AV9AppId ;
   private string AV10AppGUID ;
   private string AV11AppClientId ;
   private string AV15GAMCacheKey ;
   private string AV16GAMCacheValue ;
   private string GXt_char1 ;
   private CacheAPI AV17Cache ;
   private SdtCacheRepository AV8CacheRepository ;
   private SdtApplicationSDT AV12Application ;
   private IDataStoreProvider pr_default ;
   private long[] P01_AppId ;
   private string[] P01_AppGUID ;
   private string[] P01_AppVer ;
   private string[] P01_AppName ;
   private string[] P01_AppDsc ;
   private string[] P01_AppComName ;
   private string[] P01_AppCopyright ;
   private long[] P01_AppParAppId ;
   private long[] P01_AppBaseAppId ;
   private bool[] P01_AppRetMnuOptWithoutPrm ;
   private bool[] P01_AppAccessReqPrm ;
   private int[] P01_AppOrder ;
   private bool[] P01_AppIsBaseApplication ;
   private short[] P01_AppType ;
   private bool[] P01_AppCliAutoRegAnomymousUser ;
   private string[] P01_AppCliId ;
   private string[] P01_AppCliSecret ;
   private bool[] P01_AppCliAccessUniqueByUser ;
   private DateTime[] P01_AppCliRevoked ;
   private bool[] P01_AppCliAllowRemoteAuth ;
   private bool[] P01_AppCliAllowGetUserRoles ;
   private bool[] P01_AppCliAllowGetUserAdditionalDa ;
   private string[] P01_AppCliLocalLoginURL ;
   private string[] P01_AppCliSiteURL ;
   private string[] P01_AppCliImageURL ;
   private string[] P01_AppCliEncKey ;
   private DateTime[] P01_AppCreDate ;
   private string[] P01_AppCreUser ;
   private DateTime[] P01_AppUpdDate ;
   private string[] P01_AppUpdUser ;
}

}
