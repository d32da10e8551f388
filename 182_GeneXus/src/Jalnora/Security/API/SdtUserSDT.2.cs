// A piece of SdtUserSDT (781_GAMAPI/src/GAM.API.Common.cs), written from its callers: the API's procedures in 182 that load a user's row into it (usergetbyguid, usergetbylogin, gamlogindevice, ...) and read it back (useraddrolebyid, userchangepassword, gamexternalauthenticationotp, ...). Its members hold what they assign and read back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtUserSDT
   {
      /// <summary>Whether the user was registered automatically by a device (UserIsDevice).</summary>
      public bool gxTpr_Isautoregistereduser
      {
         get {
            return gxTv_SdtUserSDT_Isautoregistereduser ;
         }

         set {
            gxTv_SdtUserSDT_Isautoregistereduser = value;
         }

      }

      /// <summary>Whether the user is enabled in the current repository.</summary>
      public bool gxTpr_Isenabledinrepository
      {
         get {
            return gxTv_SdtUserSDT_Isenabledinrepository ;
         }

         set {
            gxTv_SdtUserSDT_Isenabledinrepository = value;
         }

      }

      /// <summary>Whether the user declined to receive information (UserNotRcvInf).</summary>
      public bool gxTpr_Dontreceiveinformation
      {
         get {
            return gxTv_SdtUserSDT_Dontreceiveinformation ;
         }

         set {
            gxTv_SdtUserSDT_Dontreceiveinformation = value;
         }

      }

      /// <summary>When the user was activated (UserActDate).</summary>
      public DateTime gxTpr_Activationdate
      {
         get {
            return gxTv_SdtUserSDT_Activationdate ;
         }

         set {
            gxTv_SdtUserSDT_Activationdate = value;
         }

      }

      /// <summary>When the user last authenticated (UserDateLastAuth).</summary>
      public DateTime gxTpr_Datelastauthentication
      {
         get {
            return gxTv_SdtUserSDT_Datelastauthentication ;
         }

         set {
            gxTv_SdtUserSDT_Datelastauthentication = value;
         }

      }

      /// <summary>The address of the user's image (UserURLImage).</summary>
      public string gxTpr_Urlimage
      {
         get {
            return gxTv_SdtUserSDT_Urlimage ;
         }

         set {
            gxTv_SdtUserSDT_Urlimage = value;
         }

      }

      /// <summary>The address of the user's profile (UserURLProf).</summary>
      public string gxTpr_Urlprofile
      {
         get {
            return gxTv_SdtUserSDT_Urlprofile ;
         }

         set {
            gxTv_SdtUserSDT_Urlprofile = value;
         }

      }

      /// <summary>Whether the user authenticates with a time-based one-time password (UserTOTPEnable).</summary>
      public bool gxTpr_Totpenable
      {
         get {
            return gxTv_SdtUserSDT_Totpenable ;
         }

         set {
            gxTv_SdtUserSDT_Totpenable = value;
         }

      }

      /// <summary>Whether two-factor authentication is enabled for the user (UserEnableTwoFactorAuth).</summary>
      public bool gxTpr_Enabletwofactorauthentication
      {
         get {
            return gxTv_SdtUserSDT_Enabletwofactorauthentication ;
         }

         set {
            gxTv_SdtUserSDT_Enabletwofactorauthentication = value;
         }

      }

      /// <summary>Whether the user may not change the password (UserNotChgPwd): the record's Canotchangepassword, under the name these callers give it.</summary>
      public bool gxTpr_Cannotchangepassword
      {
         get {
            return gxTpr_Canotchangepassword ;
         }

         set {
            gxTpr_Canotchangepassword = value;
         }

      }

      protected bool gxTv_SdtUserSDT_Isautoregistereduser ;
      protected bool gxTv_SdtUserSDT_Isenabledinrepository ;
      protected bool gxTv_SdtUserSDT_Dontreceiveinformation ;
      protected DateTime gxTv_SdtUserSDT_Activationdate ;
      protected DateTime gxTv_SdtUserSDT_Datelastauthentication ;
      protected string gxTv_SdtUserSDT_Urlimage ;
      protected string gxTv_SdtUserSDT_Urlprofile ;
      protected bool gxTv_SdtUserSDT_Totpenable ;
      protected bool gxTv_SdtUserSDT_Enabletwofactorauthentication ;
   }
}
