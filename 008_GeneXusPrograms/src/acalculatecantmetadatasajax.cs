/*
 * Answers an HTTP request with five counts from calculatecantmetadatas (started, stopped, loading,
 * exporting and load failed), written as a JSON object. Each count becomes trimmed text in one of
 * Param1 to Param5 of an SdtNParameters. webExecute sets a session cookie if there is none, reads
 * the first parameter, then runs executePrivate unless a web error is recorded. The constructor
 * used decides whether this instance owns its context, and so whether cleanup closes connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class acalculatecantmetadatasajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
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

      protected override String IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }

      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery") ;
         initialize();
         // The cookie counts as present only when it is non-blank after right-trimming; otherwise
         // a new one is set holding the encryption key encrypted with the server key.
         bool isCookieChecked = ! String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) ;
         if ( ! isCookieChecked )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The first web parameter is read only while no parameters have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // When a web error is set the work is skipped, but cleanup still runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public acalculatecantmetadatasajax( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context with IsMain false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public acalculatecantmetadatasajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point that skips the cookie and parameter handling of webExecute.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance takes this context's submit settings and runs on a thread-pool thread, so
      /// the caller does not wait for it.
      /// </summary>
      public void executeSubmit( )
      {
         acalculatecantmetadatasajax objacalculatecantmetadatasajax;
         objacalculatecantmetadatasajax = new acalculatecantmetadatasajax();
         objacalculatecantmetadatasajax.context.SetSubmitInitialConfig(context);
         objacalculatecantmetadatasajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objacalculatecantmetadatasajax);
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((acalculatecantmetadatasajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so it still reaches the thread pool.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The plain-text JSON content type is set only for non-Ajax requests.
            AV12HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         new calculatecantmetadatas(context ).execute( out  AV10CantStarted, out  AV11CantStopped, out  AV9CantLoading, out  AV14CantExporting, out  AV8CantLoadFailed ) ;
         // Each count is formatted to width 4 with no decimals and then trimmed, so 7 becomes "
         // 7" and then "7"; after each field is set, the object is assigned again to the Ajax
         // response.
         AV13NParameters.gxTpr_Param1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10CantStarted), 4, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV13NParameters.gxTpr_Param2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CantStopped), 4, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV13NParameters.gxTpr_Param3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CantLoading), 4, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV13NParameters.gxTpr_Param4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV14CantExporting), 4, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         AV13NParameters.gxTpr_Param5 = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CantLoadFailed), 4, 0)) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13NParameters", AV13NParameters);
         // The whole object is serialized as JSON and becomes the response body.
         AV12HttpResponse.AddString(AV13NParameters.ToJSonString(false));
         // A pending redirect location is followed and then cleared so it is not followed a second
         // time.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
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
      /// Must run before executePrivate, which uses the response and parameter objects created
      /// here.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12HttpResponse = new GxHttpResponse( context);
         AV13NParameters = new SdtNParameters(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// The five counts are filled only through the out parameters of calculatecantmetadatas.
      /// </summary>
      private short AV10CantStarted ;
      private short AV11CantStopped ;
      private short AV9CantLoading ;
      private short AV14CantExporting ;
      private short AV8CantLoadFailed ;
      private String GXKey ;
      private String gxfirstwebparm ;
      private bool entryPointCalled ;
      private GxHttpResponse AV12HttpResponse ;
      private SdtNParameters AV13NParameters ;
   }

}
