/*
 * Loads the authentication type stored under the name "ExternalWebService" and copies its settings
 * into an SdtExternalAuthenticationWS structure returned to the caller. The entry points create an
 * empty result object, and initialize makes a fresh SdtGAMAuthenticationTypeWebService.
 * executePrivate loads that object by name and maps the function id, the enabled flag and the web
 * service fields onto the result. Those fields are the version, private key, server name, port,
 * base URL, secure protocol, timeout, package, name and extension. Text fields are trimmed, while
 * numeric and flag values are copied as they are.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getauthenticationtypews : GXProcedure {
      public getauthenticationtypews( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getauthenticationtypews( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtExternalAuthenticationWS aP0_WS )
      {
         // The result object is created with this context before initialize, and executePrivate
         // fills it field by field.
         this.AV11WS = new SdtExternalAuthenticationWS(context) ;
         initialize();
         executePrivate();
         aP0_WS=this.AV11WS;
      }

      public SdtExternalAuthenticationWS executeUdp( )
      {
         this.AV11WS = new SdtExternalAuthenticationWS(context) ;
         initialize();
         executePrivate();
         aP0_WS=this.AV11WS;
         return AV11WS ;
      }

      public void executeSubmit( out SdtExternalAuthenticationWS aP0_WS )
      {
         getauthenticationtypews objgetauthenticationtypews;
         objgetauthenticationtypews = new getauthenticationtypews();
         // The queued instance gets its own result object, built with this instance's context.
         objgetauthenticationtypews.AV11WS = new SdtExternalAuthenticationWS(context) ;
         objgetauthenticationtypews.context.SetSubmitInitialConfig(context);
         objgetauthenticationtypews.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetauthenticationtypews);
         aP0_WS=this.AV11WS;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getauthenticationtypews)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The authentication type is looked up by the fixed name "ExternalWebService", and every
         // later line reads from what this load fills in.
         AV8AuthenticationTypeWebService.load( "ExternalWebService");
         AV11WS.gxTpr_Function = AV8AuthenticationTypeWebService.gxTpr_Functionid;
         AV11WS.gxTpr_Isenabled = AV8AuthenticationTypeWebService.gxTpr_Isenable;
         AV11WS.gxTpr_Version = AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Version;
         // Trim drops leading and trailing blanks, so a padded key, name or URL is stored without
         // them.
         AV11WS.gxTpr_Privateencryptionkey = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Privateencryptkey);
         AV11WS.gxTpr_Servername = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Server.gxTpr_Name);
         // Port, secure protocol and timeout are copied without trimming.
         AV11WS.gxTpr_Serverport = AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Server.gxTpr_Port;
         AV11WS.gxTpr_Serverbaseurl = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Server.gxTpr_Baseurl);
         AV11WS.gxTpr_Serversecureprotocol = AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Server.gxTpr_Secureprotocol;
         AV11WS.gxTpr_Timeout = AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Timeout;
         AV11WS.gxTpr_Package = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Package);
         AV11WS.gxTpr_Name = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Name);
         AV11WS.gxTpr_Extension = StringUtil.Trim( AV8AuthenticationTypeWebService.gxTpr_Webservice.gxTpr_Extension);
         // cleanup closes connections only when this procedure created its own context.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // A new object is made on each run, so no loaded values carry over between executions.
         AV8AuthenticationTypeWebService = new SdtGAMAuthenticationTypeWebService(context) ;
         context.Gx_err = 0;
      }

      private SdtExternalAuthenticationWS aP0_WS ;
      private SdtGAMAuthenticationTypeWebService AV8AuthenticationTypeWebService ;
      private SdtExternalAuthenticationWS AV11WS ;
   }

}
