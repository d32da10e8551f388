/*
 * Starts a metadata export for one metadata id and returns without producing any output of its
 * own. The id comes from the first request parameter when called over HTTP, or from the argument
 * of execute or executeSubmit. executePrivate first resolves four values: the GXquery context, the
 * repository that holds the metadata, that repository's GUID, and the knowledge base collation
 * when a knowledge base is selected. It passes these, with the web session id and the current GAM
 * user name, to the submit entry point of exportmetadata. All run state lives in instance fields,
 * so initialize must run before executePrivate.
 */
using GeneXus;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Http;
using Jalnora.GXquery.SD;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IRequiresSessionState so the request has a session, which initialize reads through
   /// context.GetSession and executePrivate passes on as the web session id.
   /// </summary>
   public class asubmitexportmetadataajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Switches integrated security on for this web procedure. The two overrides below set the
      /// level to SecurityLow and supply the permission name.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// HTTP entry point. It prepares the session cookie and key, reads the metadata id from the
      /// request, runs the export hand-off, and then cleans up.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // Makes sure a GX_SESSION_ID cookie exists. When it is missing or blank, the encryption
         // key is stored in it, encrypted with the server key. The next line decrypts it back into
         // GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // nGotPars is never assigned in this class, so it stays 0 and the first request parameter
         // is always read here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The parameter becomes the metadata id unless GetNextPar flagged an entry-point call
            // while reading it.
            if ( ! entryPointCalled )
            {
               AV19MetaId = gxfirstwebparm;
            }
         }
         // GxWebError is not changed anywhere in this class, so the hand-off runs whenever the
         // base class left it at 0.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: creates its own context and data stores and sets IsMain, so
      /// cleanup will close this instance's connections.
      /// </summary>
      public asubmitexportmetadataajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and leaves IsMain false, so cleanup does
      /// not close the caller's connections.
      /// </summary>
      public asubmitexportmetadataajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId )
      {
         this.AV19MetaId = aP0_MetaId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own context, configured from this one through
      /// SetSubmitInitialConfig, and queues it on a thread-pool worker. The call returns before
      /// that work runs.
      /// </summary>
      public void executeSubmit( string aP0_MetaId )
      {
         asubmitexportmetadataajax objasubmitexportmetadataajax;
         objasubmitexportmetadataajax = new asubmitexportmetadataajax();
         objasubmitexportmetadataajax.AV19MetaId = aP0_MetaId;
         objasubmitexportmetadataajax.context.SetSubmitInitialConfig(context);
         objasubmitexportmetadataajax.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch, objasubmitexportmetadataajax);
      }

      /// <summary>
      /// Thread-pool callback: writes any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((asubmitexportmetadataajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e ) ;
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The GXt_ variables are temporaries. Each out result lands in one first and is then
         // copied into the AV field.
         GXt_SdtGXqueryContext1 = AV22GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV22GXqueryContext = GXt_SdtGXqueryContext1;
         // getmetadatarepository returns a short, so the id passes through a short temporary
         // before being widened back to int.
         GXt_int2 = (short)(AV23RepositoryId);
         new getmetadatarepository(context ).execute( AV19MetaId, out  GXt_int2) ;
         AV23RepositoryId = GXt_int2;
         // Errors from the GUID lookup are kept in AV25GXqueryErrors. The GUID passed on below is
         // whatever getrepositoryguid returned.
         new getrepositoryguid(context ).execute( AV23RepositoryId, out  AV25GXqueryErrors, out  AV24RepositoryGUID) ;
         new getgxcontextwithgxquerycontext(context ).execute( AV22GXqueryContext, out  GxContext) ;
         // Collation is read only when a knowledge base is selected. Otherwise it keeps the empty
         // value set in initialize.
         if ( GxContext.gxTpr_Kbselected )
         {
            AV26Collation = GxContext.gxTpr_Knowledgebase.gxTpr_Collation;
         }
         // The current GAM user's name is fetched at this moment and passed along with the session
         // id, metadata id, collation and GUID.
         new exportmetadata(context ).executeSubmit( AV22GXqueryContext,  AV21WebSession.Id,  AV19MetaId,  new SdtGAMUser(context).getname(),  AV26Collation,  AV24RepositoryGUID) ;
         // If a redirect location was set during the calls above, the redirect is issued and wjLoc
         // is cleared so it is not issued again.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain), then exits
      /// the application object.
      /// </summary>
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

      /// <summary>
      /// Resets every working field and captures the current session. execute, executeSubmit and
      /// webExecute all call this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV22GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV24RepositoryGUID = "";
         GxContext = new SdtGxContext(context);
         AV26Collation = "";
         AV21WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private short gxcookieaux;
      private short nGotPars ;
      private short GxWebError ;
      private short GXt_int2 ;
      private int AV23RepositoryId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV19MetaId ;
      private string AV24RepositoryGUID ;
      private string AV26Collation ;
      private bool entryPointCalled ;
      private IGxSession AV21WebSession ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV25GXqueryErrors ;
      private SdtGXqueryContext AV22GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      private SdtGxContext GxContext ;
   }
}
