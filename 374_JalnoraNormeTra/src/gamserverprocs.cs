/*
 * Two procedures built on the GAM security repository. contextlogout sets a "JustLoggedOut"
 * session flag, logs out of the repository and runs contextclear. It then saves a non-blank
 * redirect URL in a cookie and sends the browser to main.aspx. gamsetrepositoryserver reads the
 * current repository and, if the name is blank, connects to "NormeTra" and returns the repository
 * read after that. Both classes run the same way: the constructor picks the context, execute
 * copies parameters in, initialize sets up fields, executePrivate does the work, and cleanup
 * closes connections only when the procedure made its own context.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reorg;
using Jalnora.NormeTra.Programs;
using Jalnora.NormeTra;
using GeneXusSecurity;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public class contextlogout : GXProcedure
   {
      /// <summary>
      /// Standalone use: this builds its own GxContext and loads the data stores, and IsMain is
      /// true so cleanup closes the connections this instance opened.
      /// </summary>
      public contextlogout( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Use from another object: this shares the caller's context, and IsMain is false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public contextlogout( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The URL goes into the field before initialize and comes back out after executePrivate,
      /// which only reads it, so the caller gets the same string back.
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
         this.execute( ref aP0_redirectURL);
         return AV12redirectURL ;
      }

      /// <summary>
      /// Runs the logout on a new instance through Submit, after that instance takes the caller's
      /// submit settings; the value written back comes from this instance's field.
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

      /// <summary>
      /// The exception is written to the event log and then rethrown unchanged, so logging does not
      /// stop the failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextlogout)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The flag is set before the GAM logout, so it is in the session even if the logout
         // fails.
         AV8WebSession.Set("JustLoggedOut", "true");
         // The logout result and errors are not checked here, and contextclear runs either way.
         AV11isOK = AV10GAMRepository.logout(out  AV9GAMError);
         new contextclear(context ).execute();
         // RTrim makes a URL of only spaces equal "", so "   " goes to the else branch and sets no
         // cookie. A real URL is stored under the "callback" message key and expires two years
         // after Gx_date.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV12redirectURL), "") != 0 )
         {
            AV13ok = (short)(context.SetCookie( context.GetMessage( "callback", ""), AV12redirectURL, "", DateTimeUtil.AddYr( Gx_date, 2), "", (short)(0)));
            // Both branches redirect to main.aspx and set wjLocDisableFrm the same way; only the
            // cookie differs.
            CallWebObject(formatLink("main.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("main.aspx") );
            context.wjLocDisableFrm = 1;
         }
         cleanup();
      }

      /// <summary>
      /// Connections close only when IsMain is true; ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gx_date must hold today's date before executePrivate, because the cookie expiry is built
      /// from it.
      /// </summary>
      public override void initialize( )
      {
         AV8WebSession = context.GetSession();
         AV9GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV10GAMRepository = new SdtGAMRepository(context);
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV13ok ;
      private DateTime Gx_date ;
      private bool AV11isOK ;
      private string AV12redirectURL ;
      private SdtGAMRepository AV10GAMRepository ;
      private string aP0_redirectURL ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV9GAMError ;
      private IGxSession AV8WebSession ;
   }

   public class gamsetrepositoryserver : GXProcedure
   {
      public gamsetrepositoryserver( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public gamsetrepositoryserver( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
         // This placeholder object is replaced twice: first by initialize and then by the get in
         // executePrivate.
         this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
         initialize();
         executePrivate();
         aP0_GAMRepository=this.AV9GAMRepository;
      }

      public GeneXus.Programs.genexussecurity.SdtGAMRepository executeUdp( )
      {
         this.execute(out aP0_GAMRepository);
         return AV9GAMRepository ;
      }

      /// <summary>
      /// Same Submit pattern as the logout procedure: the out value comes from this instance, not
      /// from the submitted one.
      /// </summary>
      public void executeSubmit( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
      {
         gamsetrepositoryserver objgamsetrepositoryserver;
         objgamsetrepositoryserver = new gamsetrepositoryserver();
         objgamsetrepositoryserver.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
         objgamsetrepositoryserver.context.SetSubmitInitialConfig(context);
         objgamsetrepositoryserver.initialize();
         Submit( executePrivateCatch,objgamsetrepositoryserver);
         aP0_GAMRepository=this.AV9GAMRepository;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsetrepositoryserver)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Reads the repository that is current for this context.
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         // An empty repository name means no repository is current. In that case the code connects
         // to "NormeTra" and reads the repository again, so the caller gets the connected
         // one.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
         {
            new SdtGxUtil(context ).setcurrentdirectory("");
            // The connection result and errors are not checked; the repository is read again
            // either way and returned as it is.
            AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
            AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Overwrites the repository object that execute just made with another new one, before
      /// executePrivate reads the real one.
      /// </summary>
      public override void initialize( )
      {
         AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
      }

      private bool AV10isOK ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
   }

}
