/*
 * Logs the current user out and sends the browser to main.aspx, optionally remembering where to
 * return afterwards. executePrivate first flags the session with JustLoggedOut and asks the GAM
 * repository to log out, with any errors collected in AV9GAMError. It then runs contextclear on
 * the same context, so the Context entry is emptied in this same session. The redirect URL comes
 * in by reference through execute and goes back out, since nothing here reassigns it. initialize
 * must run first, because it creates the session, the error collection and the repository objects
 * and sets Gx_date to today.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Exchange;
using GeneXus.Mail.MailKit;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.Hub;
using GeneXus.Notifications.Models;
using GeneXus.Notifications.PNS;
using GeneXus.Notifications.WebPush;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
using GxClasses.Web.BactIf;
using GxWebProxyModel;
using GxWebProxyModel.Auth;
using GxWebProxyModel.Auth.AccessTokens;
using GxWebProxyModel.Factory;
using GxWebProxyModel.Local;
using GxWebProxyModel.Remote;
namespace Jalnora.NormeTra
{
   public class contextlogout : GXProcedure
   {
      public contextlogout( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false );
      }

      public contextlogout( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref argument is copied into a field because executePrivate reads only fields, and it
      /// is copied back once the work is done.
      /// </summary>
      public void execute( ref string aP0_redirectURL )
      {
         this.AV12redirectURL = aP0_redirectURL;
         initialize();
         executePrivate();
         aP0_redirectURL=this.AV12redirectURL;
      }

      public string executeUdp( )
      {
         execute(ref aP0_redirectURL);
         return AV12redirectURL ;
      }

      /// <summary>
      /// The logout runs on a fresh instance through Submit; that instance gets the URL and this
      /// instance's submit configuration before initialize runs.
      /// </summary>
      public void executeSubmit( ref string aP0_redirectURL )
      {
         contextlogout objcontextlogout;
         objcontextlogout = new contextlogout();
         objcontextlogout.AV12redirectURL = aP0_redirectURL;
         objcontextlogout.context.SetSubmitInitialConfig(context);
         objcontextlogout.initialize();
         Submit( executePrivateCatch,objcontextlogout);
         aP0_redirectURL=this.AV12redirectURL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextlogout)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV8WebSession.Set("JustLoggedOut", "true");
         AV11isOK = AV10GAMRepository.logout( out  AV9GAMError);
         // Passing context instead of using the parameterless constructor makes contextclear act
         // on this request's session and keeps its IsMain false, so it does not close this
         // procedure's connections.
         new contextclear(context).execute();
         // A URL made only of spaces counts as empty, because RTrim is applied before the test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12redirectURL)) )
         {
            // The URL is stored in a cookie named by the localized message for "callback", and the
            // cookie expires two years after today's Gx_date.
            AV13ok = context.SetCookie( context.GetMessage( "callback", ""), AV12redirectURL, "", DateTimeUtil.AddYr( Gx_date, 2), "", 0);
            CallWebObject(formatLink("main.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            // The redirect and the form-disable flag are the same in both branches; only the
            // cookie write differs.
            CallWebObject(formatLink("main.aspx") );
            context.wjLocDisableFrm = 1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8WebSession = context.GetSession();
         AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV13ok ;
      private DateTime Gx_date ;
      private bool AV11isOK ;
      private string AV12redirectURL ;
      private string aP0_redirectURL ;
      private IGxSession AV8WebSession ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV10GAMRepository ;
   }

}
