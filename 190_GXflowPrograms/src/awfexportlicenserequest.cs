/*
 * Sends a license request, kept in the web session under "GXflowLicenseRequest", back to the
 * browser as a downloadable XML attachment. A web hit enters through webExecute, which makes sure
 * a session cookie exists, reads the first parameter and then runs executePrivate unless a web
 * error is flagged. initialize must run before executePrivate because it creates the response, XML
 * writer and session objects that executePrivate writes through. The configuration properties at
 * the end read settings once and cache them in static fields shared by every instance.
 */
namespace GXflow.Programs {
   using System.Web;
   using System.Web.SessionState;
   using System;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.XML;
   using GeneXus.Procedure;
   using GeneXus.Configuration;
   public class awfexportlicenserequest : GeneXus.Procedure.GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         // A missing or blank cookie gets a new value: the encryption key, encrypted with the
         // server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         // Decrypting with the same server key recovers the per-session key in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The first web parameter is read only while no parameters have been consumed yet.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            toggleJsOutput = isJsOutputEnabled( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A standalone instance owns its context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public awfexportlicenserequest( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// An instance built on a caller's context sets IsMain to false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public awfexportlicenserequest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance copies this context's submit settings and runs on a thread-pool thread
      /// with the caller's culture, so this call returns before the export finishes.
      /// </summary>
      public void executeSubmit( )
      {
         awfexportlicenserequest objawfexportlicenserequest;
         objawfexportlicenserequest = new awfexportlicenserequest();
         objawfexportlicenserequest.context.SetSubmitInitialConfig(context);
         objawfexportlicenserequest.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXWebProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objawfexportlicenserequest);
      }

      /// <summary>
      /// Failures on the worker thread are written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((awfexportlicenserequest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Ajax requests skip both headers, so the download headers are added only for full page
         // requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV8response.AppendHeader("Content-Type", "text/xml");
         }
         if ( ! context.isAjaxRequest( ) )
         {
            AV8response.AppendHeader("Content-Disposition", "attachment; filename=GXKeys.gxa");
         }
         // The session text is written raw, with no XML escaping, so it must already be a
         // well-formed document.
         AV15xmlWriter.OpenResponse(AV8response);
         AV15xmlWriter.WriteRawText( AV9session.Get("GXflowLicenseRequest"));
         AV15xmlWriter.Close();
         // A redirect queued on the context is carried out, and wjLoc is cleared afterwards so it
         // does not fire again.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context, as set by the
      /// constructors.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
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
         GXKey = "";
         gxfirstwebparm = "";
         AV8response = new GeneXus.Http.Server.GxHttpResponse( context);
         AV15xmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV9session = context.GetSession();
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private GeneXus.Http.IGxSession AV9session ;
      private GeneXus.XML.GXXMLWriter AV15xmlWriter ;
      private GeneXus.Http.Server.GxHttpResponse AV8response ;
      /// <summary>
      /// The first read caches the configured value, or "Default" when the setting is absent, in a
      /// static field that later reads and instances reuse.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // With a schema of "wf" the prefix becomes "wf."; an empty schema gives an empty
            // prefix, so names stay unqualified.
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
