/*
 * Answers a web request with HTTP status 403. webExecute issues a session cookie when none is
 * present and reads the first request parameter. ExecutePrivate then sets the status through the
 * response wrapper built in initialize, carries out any redirect already queued on the context and
 * releases resources through cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs {
   public class ReturnHttpForbidden : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in the static field, falling back to
      /// "Default" when the key is missing. The schema and RI properties below use the same pattern
      /// with an empty default.
      /// </summary>
      static string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; return _GXflowDataStore;}
      }
      static string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; return _GXflowDBSchema;}
      }
      static string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; return _GXFlowDeclareRI;}
      }
      /// <summary>
      /// Turns a configured schema such as wf into the prefix "wf." and turns an empty schema into
      /// no prefix.
      /// </summary>
      static string GXflowDBSchemaPrefix { get { return (GXflowDBSchema!=string.Empty) ? GXflowDBSchema + "." : string.Empty;}}        public override void webExecute( )
      {
         context.SetDefaultTheme("GXflowDS", true);
         initialize();
         // A GX_SESSION_ID cookie is issued only when the request has none. It holds the
         // encryption key encrypted with the server key, and the next statement decrypts the
         // cookie back into GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         // When no parameters have been read yet, entryPointCalled is cleared and the first
         // parameter is fetched.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone entry point that owns a new context, so IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public ReturnHttpForbidden( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public ReturnHttpForbidden( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The 403 status is set first, and then any redirect pending on the context is issued to
         // wjLoc. wjLoc is emptied after the redirect is issued.
         AV8httpResponse.Response.StatusCode = 403;
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         // ExecutePrivate writes the status through this wrapper, so initialize must run before
         // it, as both execute and webExecute arrange.
         AV8httpResponse = new GxHttpResponse( context);
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private GxHttpResponse AV8httpResponse ;
      private static string  _GXflowDataStore;
      private static string  _GXflowDBSchema;
      private static string  _GXFlowDeclareRI;}

}
