// A piece of SdtCacheRepository (162_JalnoraSecurityAPIOracle/src/sdtcacherepository.cs), written from its callers: the API's procedures in 182 that load a repository into the cache and read it (gamsetcache, gamdeletecookieintegratedsecuritybydomain, gamvalidauthenticationmasterrepository, ...). Its members hold what they assign and read back.
using System;
namespace Jalnora.Security.API
{
   public partial class SdtCacheRepository
   {
      /// <summary>The repository whose authentication types this one uses (0: its own).</summary>
      public int gxTpr_Authenticationmasterrepositoryid
      {
         get {
            return gxTv_SdtCacheRepository_Authenticationmasterrepositoryid ;
         }

         set {
            gxTv_SdtCacheRepository_Authenticationmasterrepositoryid = value;
         }

      }

      /// <summary>Whether integrated security by domain is enabled.</summary>
      public bool gxTpr_Integratedsecuritybydomainenable
      {
         get {
            return gxTv_SdtCacheRepository_Integratedsecuritybydomainenable ;
         }

         set {
            gxTv_SdtCacheRepository_Integratedsecuritybydomainenable = value;
         }

      }

      /// <summary>The mode of integrated security by domain ("server" or "client").</summary>
      public string gxTpr_Integratedsecuritybydomainmode
      {
         get {
            return gxTv_SdtCacheRepository_Integratedsecuritybydomainmode ;
         }

         set {
            gxTv_SdtCacheRepository_Integratedsecuritybydomainmode = value;
         }

      }

      /// <summary>The domain of integrated security's cookie.</summary>
      public string gxTpr_Integratedsecuritybydomainname
      {
         get {
            return gxTv_SdtCacheRepository_Integratedsecuritybydomainname ;
         }

         set {
            gxTv_SdtCacheRepository_Integratedsecuritybydomainname = value;
         }

      }

      /// <summary>When the repository was loaded into the cache.</summary>
      public DateTime gxTpr_Cacheloaddatetime
      {
         get {
            return gxTv_SdtCacheRepository_Cacheloaddatetime ;
         }

         set {
            gxTv_SdtCacheRepository_Cacheloaddatetime = value;
         }

      }

      /// <summary>Whether the repository works as a GAM manager repository.</summary>
      public bool gxTpr_Enableworkingasgammanagerrepository
      {
         get {
            return gxTv_SdtCacheRepository_Enableworkingasgammanagerrepository ;
         }

         set {
            gxTv_SdtCacheRepository_Enableworkingasgammanagerrepository = value;
         }

      }

      /// <summary>What a remote GAM logout does (RepProp "GAMRemoteLogoutBehavior"; "clionl" when the repository sets none).</summary>
      public string gxTpr_Gamremotelogoutbehavior
      {
         get {
            return gxTv_SdtCacheRepository_Gamremotelogoutbehavior ;
         }

         set {
            gxTv_SdtCacheRepository_Gamremotelogoutbehavior = value;
         }

      }

      /// <summary>The repository's name (gamsetcache writes it in its trace).</summary>
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtCacheRepository_Name ;
         }

         set {
            gxTv_SdtCacheRepository_Name = value;
         }

      }

      /// <summary>The minutes allowed to finish an OAuth sign-in at the identity provider (0: the callers' default).</summary>
      public int gxTpr_Timeouttofinishoauthauthenticationusingidp
      {
         get {
            return gxTv_SdtCacheRepository_Timeouttofinishoauthauthenticationusingidp ;
         }

         set {
            gxTv_SdtCacheRepository_Timeouttofinishoauthauthenticationusingidp = value;
         }

      }

      /// <summary>The length of the TOTP secret keys the repository generates.</summary>
      public short gxTpr_Totpsecretkeylength
      {
         get {
            return gxTv_SdtCacheRepository_Totpsecretkeylength ;
         }

         set {
            gxTv_SdtCacheRepository_Totpsecretkeylength = value;
         }

      }

      /// <summary>The key that encrypts the integrated-security-by-domain token.</summary>
      public string gxTpr_Integratedsecuritybydomainencryptionkey
      {
         get {
            return gxTv_SdtCacheRepository_Integratedsecuritybydomainencryptionkey ;
         }

         set {
            gxTv_SdtCacheRepository_Integratedsecuritybydomainencryptionkey = value;
         }

      }

      /// <summary>The secret that signs the integrated-security-by-domain token.</summary>
      public string gxTpr_Integratedsecuritybydomainjwtsecret
      {
         get {
            return gxTv_SdtCacheRepository_Integratedsecuritybydomainjwtsecret ;
         }

         set {
            gxTv_SdtCacheRepository_Integratedsecuritybydomainjwtsecret = value;
         }

      }

      protected string gxTv_SdtCacheRepository_Name ;
      protected int gxTv_SdtCacheRepository_Authenticationmasterrepositoryid ;
      protected bool gxTv_SdtCacheRepository_Integratedsecuritybydomainenable ;
      protected string gxTv_SdtCacheRepository_Integratedsecuritybydomainmode ;
      protected string gxTv_SdtCacheRepository_Integratedsecuritybydomainname ;
      protected DateTime gxTv_SdtCacheRepository_Cacheloaddatetime ;
      protected bool gxTv_SdtCacheRepository_Enableworkingasgammanagerrepository ;
      protected string gxTv_SdtCacheRepository_Gamremotelogoutbehavior ;
      protected int gxTv_SdtCacheRepository_Timeouttofinishoauthauthenticationusingidp ;
      protected short gxTv_SdtCacheRepository_Totpsecretkeylength ;
      protected string gxTv_SdtCacheRepository_Integratedsecuritybydomainencryptionkey = "" ;
      protected string gxTv_SdtCacheRepository_Integratedsecuritybydomainjwtsecret = "" ;
   }
}
