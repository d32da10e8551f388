/*
 * Takes one XML text value, passes it to SdtGenRequestKey.execute, and writes the returned number
 * to the HTTP response as plain text, or an error message if a SOAP error was recorded. webExecute
 * reads the value from the request, execute runs inline with a given context, and executeSubmit
 * runs a new instance on the thread pool. initialize must run before executePrivate because it
 * creates the response and generator objects.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public class agetsitekeyserviceajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private  bool entryPointCalled ;
		private short gxcookieaux  ;
		private short nGotPars  ;
		private short GxWebError  ;
		private int AV11Wclnro ;
      private string GXKey ;
      private String gxfirstwebparm ;

		public override void webExecute( )
		{
			context.SetDefaultTheme("GXquery");
			initialize();
         // If no session cookie exists, one is created holding the encryption key encrypted with
         // the server key, so the next line can decrypt it into GXKey.
         if ( StringUtil.StrCmp(StringUtil.Trim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// nGotPars and GxWebError are only read in this class and keep their default 0, so the
			// first request parameter is always taken as the XML text.
			if ( nGotPars == 0 )
			{
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV12XMLText = gxfirstwebparm;
            }
			}
         if ( GxWebError == 0 )
         {
				executePrivate();
         }
			cleanup();
      }

      public agetsitekeyserviceajax( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// A nested call shares the caller's context, and with IsMain false, cleanup leaves that
      /// context's connections open.
      /// </summary>
      public agetsitekeyserviceajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_XMLText )
      {
         this.AV12XMLText = aP0_XMLText;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_XMLText )
      {
         agetsitekeyserviceajax objagetsitekeyserviceajax;
         objagetsitekeyserviceajax = new agetsitekeyserviceajax();
         objagetsitekeyserviceajax.AV12XMLText = aP0_XMLText;
         objagetsitekeyserviceajax.context.SetSubmitInitialConfig(context);
         objagetsitekeyserviceajax.initialize();
         // The work item runs executePrivate on the new instance, not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objagetsitekeyserviceajax);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((agetsitekeyserviceajax)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The plain-text content type is set only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         AV11Wclnro = AV14GenRequestKey.execute( AV12XMLText);
         if ( context.GetSoapErr() == 0 )
         {
            // The result is formatted nine wide with no decimals and then trimmed, so 42 is
            // written as "42".
            AV9HttpResponse.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV11Wclnro), 9, 0)));
         }
         else
         {
            // The text is a localized "Error: <message>." followed by a newline and a localized
            // contact line.
            AV9HttpResponse.AddString(StringUtil.Format( context.GetMessage( "Error", "")+": %1.", context.GetSoapErrMsg( ), "", "", "", "", "", "", "", "")+StringUtil.NewLine( )+context.GetMessage( "Please send an e-mail with the site code to fullkeys@obrolio.com", ""));
         }
         // A pending redirect location is followed once and then cleared.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // On the webExecute path, cleanup runs here and again after executePrivate returns.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
         GXKey = "";
         gxfirstwebparm = "";
         // New objects are created on each initialize, so each execute starts with a fresh
         // response and generator.
         AV9HttpResponse = new GxHttpResponse( context);
         AV14GenRequestKey = new SdtGenRequestKey(context);
         context.Gx_err = 0;
      }

		private GeneXus.Http.Server.GxHttpResponse AV9HttpResponse ;
		private string AV12XMLText ;
		private SdtGenRequestKey AV14GenRequestKey ;
	}
}
