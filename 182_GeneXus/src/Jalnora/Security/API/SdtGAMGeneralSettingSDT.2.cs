// A piece of SdtGAMGeneralSettingSDT (131_JalnoraSecurityAPI/src/SdtGAMGeneralSettingSDT.cs), written from its callers: the API's procedures in 182 that read the general settings from SysPar (gamgetgamgeneralsetting's callers: gamgetdefaultrepository, gamisgammultitenant, ...; the e-mail expression and the loaded flag from gamgetgamgeneralsetting and getgeneralsettingenabletracing). Its members hold what they assign and read back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtGAMGeneralSettingSDT
   {
      /// <summary>The GUID of the default repository.</summary>
      public string gxTpr_Defaultrepository
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Defaultrepository ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Defaultrepository = value;
         }

      }

      /// <summary>The version of the GAM database.</summary>
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Version ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Version = value;
         }

      }

      /// <summary>Whether GAM runs with more than one tenant.</summary>
      public bool gxTpr_Isgammultitenant
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Isgammultitenant ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Isgammultitenant = value;
         }

      }

      /// <summary>The regular expression that a user's e-mail address must match.</summary>
      public string gxTpr_Emailregularexpression
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Emailregularexpression ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Emailregularexpression = value;
         }

      }

      /// <summary>Whether the settings were loaded (from the cache or SysPar) into this SDT.</summary>
      public bool gxTpr_Issdtloaded
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Issdtloaded ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Issdtloaded = value;
         }

      }

      protected string gxTv_SdtGAMGeneralSettingSDT_Emailregularexpression ;
      protected bool gxTv_SdtGAMGeneralSettingSDT_Issdtloaded ;
      protected string gxTv_SdtGAMGeneralSettingSDT_Defaultrepository ;
      protected string gxTv_SdtGAMGeneralSettingSDT_Version ;
      protected bool gxTv_SdtGAMGeneralSettingSDT_Isgammultitenant ;
   }
}
