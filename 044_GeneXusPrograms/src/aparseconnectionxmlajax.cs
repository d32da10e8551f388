/*
 * Takes a connection XML string as the first request parameter and hands it to parseconnectionxml.
 * It writes the connection name and repository GUID that come back into the Param1 and Param2
 * fields of an SdtNParameters, and sends that as JSON in the HTTP response. webExecute makes sure
 * a GX_SESSION_ID cookie exists, reads the parameter, runs executePrivate only when GxWebError is
 * zero, and cleans up either way. The execute overload lets in-process callers pass the XML
 * directly, skipping cookies and request parameters. initialize must run before executePrivate
 * because it creates the response and parameter objects that executePrivate fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML.Client;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public class aparseconnectionxmlajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXquery");
         initialize();
         // When the request has no session cookie (missing, or only spaces), one is created from
         // the encryption key encrypted with the server key, so the decrypt below always has a
         // value to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // While nGotPars is zero the first request parameter is read; entryPointCalled is cleared
         // first, and only if GetNextPar leaves it false is the value kept as the connection XML.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV8ConnectionXML = gxfirstwebparm;
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// With the two overrides below, this asks for integrated security at the high level with an
      /// empty permission name.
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
      /// Builds its own context and data stores and marks the instance as main, so cleanup closes
      /// its connections; the context overload shares the caller's context and leaves connections
      /// open.
      /// </summary>
      public aparseconnectionxmlajax( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public aparseconnectionxmlajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ConnectionXML )
      {
         this.AV8ConnectionXML = aP0_ConnectionXML;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on the thread pool, its context set up from the caller's, and
      /// returns at once; the result goes only to that instance's own response.
      /// </summary>
      public void executeSubmit( string aP0_ConnectionXML )
      {
         aparseconnectionxmlajax objaparseconnectionxmlajax;
         objaparseconnectionxmlajax = new aparseconnectionxmlajax();
         objaparseconnectionxmlajax.AV8ConnectionXML = aP0_ConnectionXML;
         objaparseconnectionxmlajax.context.SetSubmitInitialConfig(context);
         objaparseconnectionxmlajax.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(object)(objaparseconnectionxmlajax));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aparseconnectionxmlajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The plain-text UTF-8 content type is set only when the call is not an Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         // The outputs come back empty when the XML lacks the matching element, so Param1 or
         // Param2 may be empty strings.
         new parseconnectionxml(context ).execute( AV8ConnectionXML, out  AV10RepositoryConnectionName, out  AV11RepositoryGUID );
         AV12NParameters.gxTpr_Param1 = AV10RepositoryConnectionName;
         // The SDT is pushed to the Ajax response after each field is set, so an Ajax client
         // receives it with Param1 filled and then with both fields filled.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
         AV12NParameters.gxTpr_Param2 = AV11RepositoryGUID;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12NParameters", AV12NParameters);
         AV9HttpResponse.AddString(AV12NParameters.ToJSonString(false));
         // A pending redirect location is followed and then cleared so it is not acted on again.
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
      /// Resets the strings and creates a new response bound to the current context and an empty
      /// NParameters for each run.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9HttpResponse = new GxHttpResponse( context);
         AV10RepositoryConnectionName = "";
         AV11RepositoryGUID = "";
         AV12NParameters = new SdtNParameters(context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV8ConnectionXML ;
      private string AV10RepositoryConnectionName ;
      private string AV11RepositoryGUID ;
      private bool entryPointCalled ;
      private GxHttpResponse AV9HttpResponse ;
      private SdtNParameters AV12NParameters ;
   }

}
