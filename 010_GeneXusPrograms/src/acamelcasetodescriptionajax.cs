/*
 * Serves an HTTP request that turns a camel-case string into a spaced description and writes the
 * result back as the response body. webExecute makes sure a session cookie exists, decrypts it
 * into GXKey, and reads the first web parameter into AV9CamelStr. It then calls executePrivate,
 * which hands the string to camelcasetodescription on the same context and appends the text it
 * returns to the response. execute and executeSubmit run the same private path from code rather
 * than from a request, and executeSubmit does so on a thread-pool thread.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.Caching;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Search;
namespace GeneXus.Programs
{
   public class acamelcasetodescriptionajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // An empty or missing GX_SESSION_ID cookie is replaced by one holding the encryption key
         // encrypted with the server key.
         if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars is never assigned in this class, so it stays zero and the first web parameter
         // is always read as the camel-case input.
         if ( ! (0==nGotPars) )
         {
         }
         else
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV9CamelStr = gxfirstwebparm;
            }
         }
         if ( (0==GxWebError) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Integrated security is on at the high level with an empty permission name, so requests
      /// must pass that check but no named permission is required.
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
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      /// <summary>
      /// A standalone instance builds its own context and is marked main, so cleanup closes its
      /// connections.
      /// </summary>
      public acamelcasetodescriptionajax( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// An instance built on a caller's context is not main and leaves that context's connections
      /// open.
      /// </summary>
      public acamelcasetodescriptionajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CamelStr )
      {
         this.AV9CamelStr = aP0_CamelStr;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the input and the submit settings into a fresh instance, queues its executePrivate
      /// on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( string aP0_CamelStr )
      {
         acamelcasetodescriptionajax objacamelcasetodescriptionajax;
         objacamelcasetodescriptionajax = new acamelcasetodescriptionajax();
         objacamelcasetodescriptionajax.AV9CamelStr = aP0_CamelStr;
         objacamelcasetodescriptionajax.context.SetSubmitInitialConfig(context);
         objacamelcasetodescriptionajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objacamelcasetodescriptionajax);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acamelcasetodescriptionajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under a fixed event-log source and then rethrown.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw(e);
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         if ( ! context.isAjaxRequest( ) )
         {
            // Ajax requests keep their own content type; other requests get UTF-8 plain text.
            AV8HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // Passing this context makes the inner procedure non-main, so its cleanup leaves the
         // shared connections open for the rest of this request.
         new camelcasetodescription(context ).execute(  AV9CamelStr, out  AV10Str) ;
         AV8HttpResponse.AddString(AV10Str);
         // A pending redirect location is followed once and then cleared so it is not applied
         // again.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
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

      /// <summary>
      /// Resets the key, the parameter and the output, and makes a new response wrapper bound to
      /// the current context.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8HttpResponse = new GxHttpResponse( context);
         AV10Str = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private String AV9CamelStr ;
      private String AV10Str ;
      private bool entryPointCalled ;
      private GxHttpResponse AV8HttpResponse ;
   }

}
