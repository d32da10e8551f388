// A piece of SdtApplicationSDT (162_JalnoraSecurityAPIOracle/src/SdtApplicationSDT.cs), written from its callers: the API's procedures in 182 that read an application's properties into it (applicationloader, gamgetapplogoutobjecturl, gamvalidapplicationurl, gamremotlogoutdetectappslourl, gamoauth20authentication, ...). Its members hold what they assign and read back.
using System;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public partial class SdtApplicationSDT
   {
      /// <summary>Whether the application's URLs are absolute, by environment.</summary>
      public bool gxTpr_Useabsoluteurlbyenvironment
      {
         get {
            return gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment ;
         }

         set {
            gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment = value;
         }

      }

      /// <summary>The object the browser goes to after logout (the application property LogoutObject).</summary>
      public string gxTpr_Logoutobject
      {
         get {
            return gxTv_SdtApplicationSDT_Logoutobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Logoutobject = value;
         }

      }

      /// <summary>The client's custom single-logout URLs.</summary>
      public string gxTpr_Clientsinglelogoutcustomurlsslo
      {
         get {
            return gxTv_SdtApplicationSDT_Clientsinglelogoutcustomurlsslo ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientsinglelogoutcustomurlsslo = value;
         }

      }

      /// <summary>Whether the client's callback URL is a custom one.</summary>
      public bool gxTpr_Clientcallbackurliscustom
      {
         get {
            return gxTv_SdtApplicationSDT_Clientcallbackurliscustom ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientcallbackurliscustom = value;
         }

      }

      /// <summary>Whether the client may get the user data.</summary>
      public bool gxTpr_Clientallowgetuserdata
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuserdata ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuserdata = value;
         }

      }

      /// <summary>Whether the client may get the user data through REST.</summary>
      public bool gxTpr_Clientallowgetuserdatarest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuserdatarest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuserdatarest = value;
         }

      }

      /// <summary>Whether the client may get the user's additional data through REST.</summary>
      public bool gxTpr_Clientallowgetuseradditionaldatarest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldatarest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldatarest = value;
         }

      }

      /// <summary>Whether the client may get the user's roles through REST.</summary>
      public bool gxTpr_Clientallowgetuserrolesrest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuserrolesrest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuserrolesrest = value;
         }

      }

      /// <summary>Whether the client may get the session's initial properties.</summary>
      public bool gxTpr_Clientallowgetsessioninitialproperties
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetsessioninitialproperties ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetsessioninitialproperties = value;
         }

      }

      /// <summary>Whether the client may get the session's initial properties through REST.</summary>
      public bool gxTpr_Clientallowgetsessioninitialpropertiesrest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetsessioninitialpropertiesrest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetsessioninitialpropertiesrest = value;
         }

      }

      /// <summary>Whether the client may get the session's application data.</summary>
      public bool gxTpr_Clientallowgetsessionapplicationdata
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdata ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdata = value;
         }

      }

      /// <summary>Whether the client may get the session's application data through REST.</summary>
      public bool gxTpr_Clientallowgetsessionapplicationdatarest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdatarest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdatarest = value;
         }

      }

      /// <summary>The application's languages (369's gam_gxdevenv_applanguages saves them as the
      /// application's properties); an empty list until set.</summary>
      public GXBaseCollection<SdtApplicationLanguageSDT> gxTpr_Languages
      {
         get {
            if ( gxTv_SdtApplicationSDT_Languages == null )
            {
               gxTv_SdtApplicationSDT_Languages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
            }
            return gxTv_SdtApplicationSDT_Languages ;
         }

         set {
            gxTv_SdtApplicationSDT_Languages = value;
         }

      }

      /// <summary>Whether the application's users may have API keys (182's getallapplications filters on it, the API-key procedures check it).</summary>
      public bool gxTpr_Apikeyenable
      {
         get {
            return gxTv_SdtApplicationSDT_Apikeyenable ;
         }

         set {
            gxTv_SdtApplicationSDT_Apikeyenable = value;
         }

      }

      /// <summary>Whether the client may authenticate remotely through REST.</summary>
      public bool gxTpr_Clientallowremoterestauthentication
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowremoterestauthentication ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowremoterestauthentication = value;
         }

      }

      /// <summary>The object the application's home goes to (110's GAMApplication.HomeObject).</summary>
      public string gxTpr_Homeobject
      {
         get {
            return gxTv_SdtApplicationSDT_Homeobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Homeobject = value;
         }

      }

      /// <summary>The id of the application's main menu (110's GAMApplication.MainMenuId).</summary>
      public long gxTpr_Mainmenuid
      {
         get {
            return gxTv_SdtApplicationSDT_Mainmenuid ;
         }

         set {
            gxTv_SdtApplicationSDT_Mainmenuid = value;
         }

      }

      /// <summary>The object of the account activation URL (the application property AccountActivationObject, which getallapplications reads).</summary>
      public string gxTpr_Accountactivationobject
      {
         get {
            return gxTv_SdtApplicationSDT_Accountactivationobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Accountactivationobject = value;
         }

      }

      /// <summary>Whether the client application is given no user ids.</summary>
      public bool gxTpr_Clientdonotshareuserids
      {
         get {
            return gxTv_SdtApplicationSDT_Clientdonotshareuserids ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientdonotshareuserids = value;
         }

      }

      /// <summary>The GUID of the client application's repository.</summary>
      public string gxTpr_Clientrepositoryguid
      {
         get {
            return gxTv_SdtApplicationSDT_Clientrepositoryguid ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientrepositoryguid = value;
         }

      }

      /// <summary>The additional scope the client may ask for (the application property of that name).</summary>
      public string gxTpr_Clientallowadditionalscope
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowadditionalscope ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowadditionalscope = value;
         }

      }

      /// <summary>The additional scope the client may ask for through the REST services.</summary>
      public string gxTpr_Clientallowadditionalscoperest
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowadditionalscoperest ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowadditionalscoperest = value;
         }

      }

      /// <summary>Whether the client's authentication request must name the user's scopes.</summary>
      public bool gxTpr_Clientauthenticationrequestmustincludeuserscopes
      {
         get {
            return gxTv_SdtApplicationSDT_Clientauthenticationrequestmustincludeuserscopes ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientauthenticationrequestmustincludeuserscopes = value;
         }

      }

      /// <summary>How long an API key lasts, in hours (0: it does not expire).</summary>
      public int gxTpr_Apikeytimeout
      {
         get {
            return gxTv_SdtApplicationSDT_Apikeytimeout ;
         }

         set {
            gxTv_SdtApplicationSDT_Apikeytimeout = value;
         }

      }

      /// <summary>Whether an API key may be given scopes of its own.</summary>
      public bool gxTpr_Apikeyallowscopecustomization
      {
         get {
            return gxTv_SdtApplicationSDT_Apikeyallowscopecustomization ;
         }

         set {
            gxTv_SdtApplicationSDT_Apikeyallowscopecustomization = value;
         }

      }

      protected bool gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment ;
      protected string gxTv_SdtApplicationSDT_Logoutobject ;
      protected string gxTv_SdtApplicationSDT_Clientsinglelogoutcustomurlsslo ;
      protected bool gxTv_SdtApplicationSDT_Clientcallbackurliscustom ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuserdata ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuserdatarest ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldatarest ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuserrolesrest ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetsessioninitialproperties ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetsessioninitialpropertiesrest ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdata ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetsessionapplicationdatarest ;
      protected GXBaseCollection<SdtApplicationLanguageSDT> gxTv_SdtApplicationSDT_Languages ;
      protected bool gxTv_SdtApplicationSDT_Apikeyenable ;
      protected bool gxTv_SdtApplicationSDT_Clientallowremoterestauthentication ;
      protected string gxTv_SdtApplicationSDT_Homeobject = "" ;
      protected long gxTv_SdtApplicationSDT_Mainmenuid ;
      protected string gxTv_SdtApplicationSDT_Accountactivationobject = "" ;
      protected bool gxTv_SdtApplicationSDT_Clientdonotshareuserids ;
      protected string gxTv_SdtApplicationSDT_Clientrepositoryguid = "" ;
      protected string gxTv_SdtApplicationSDT_Clientallowadditionalscope = "" ;
      protected string gxTv_SdtApplicationSDT_Clientallowadditionalscoperest = "" ;
      protected bool gxTv_SdtApplicationSDT_Clientauthenticationrequestmustincludeuserscopes ;
      protected int gxTv_SdtApplicationSDT_Apikeytimeout ;
      protected bool gxTv_SdtApplicationSDT_Apikeyallowscopecustomization ;
   }
}
