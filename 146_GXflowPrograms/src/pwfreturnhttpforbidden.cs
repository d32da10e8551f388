/*
 * Answers an HTTP request with status code 403. The export page sends its non-administrators here.
 * A web request goes through webExecute, which sets up the session cookie and reads the first URL
 * parameter before running executePrivate. In-process callers use execute or executeSubmit. In
 * every case initialize must create the response wrapper before executePrivate sets the status on
 * it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   public class pwfreturnhttpforbidden : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// The setting is cached in a static field and read once per process, falling back to
      /// "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore is null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema is null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI is null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a configured schema such as "wf" into "wf.", or into an empty prefix when no schema
      /// is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Sets the theme and initializes, makes sure the encrypted GX_SESSION_ID cookie exists and
      /// decrypts it into GXKey, reads the first URL parameter, then runs the response and always
      /// cleans up.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("gxflow_default");
         initialize();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// A standalone instance owns a new context, and its connections are closed by cleanup.
      /// </summary>
      public pwfreturnhttpforbidden( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public pwfreturnhttpforbidden( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a separate, initialized instance, and
      /// does not wait for it to finish.
      /// </summary>
      public void executeSubmit( )
      {
         pwfreturnhttpforbidden objpwfreturnhttpforbidden;
         objpwfreturnhttpforbidden = new pwfreturnhttpforbidden();
         objpwfreturnhttpforbidden.context.SetSubmitInitialConfig(context);
         objpwfreturnhttpforbidden.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfreturnhttpforbidden);
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log and throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfreturnhttpforbidden)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Sets status 403 on the current response, carries out any redirect that is still pending,
      /// and then cleans up.
      /// </summary>
      protected void executePrivate( )
      {
         AV8httpResponse.Response.StatusCode = 403;
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Creates the response wrapper that executePrivate uses, so it must run before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV8httpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;
      private GeneXus.Http.Server.GxHttpResponse AV8httpResponse ;
   }

}
