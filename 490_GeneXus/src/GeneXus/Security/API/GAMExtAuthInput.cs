/*
 * Runs an external-authentication input step: a single Response string is handed to
 * gamexternalauthenticationinput, reachable through a serviced-component wrapper, a web request
 * and a JSON POST service. Each entry point stores the value in AV8Response, calls initialize,
 * then executePrivate, which ends by calling cleanup. IsMain decides whether cleanup closes the
 * context's connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
namespace GeneXus.Security.API {
   [System.EnterpriseServices.Transaction(System.EnterpriseServices.TransactionOption.NotSupported)]
   public class agamextauthinputQC : System.EnterpriseServices.ServicedComponent, IRequiresSessionState, IagamextauthinputQC
   {
      public void execute( string aP0_Response )
      {
			try
			{
				agamextauthinput worker = new agamextauthinput();
				worker.execute(ref aP0_Response );
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log and then rethrown, so callers still see
				// the failure.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

   }

   public class agamextauthinput : GXWebProcedure, IRequiresSessionState
   {
      public override void webExecute( )
      {
			context.SetDefaultTheme("Modern", false);
			initialize();
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				// With no session cookie, one is created holding the encryption key encrypted with
				// the server key; the next step decrypts it back into GXKey.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first request parameter, named Response, becomes the value passed on unless
				// entryPointCalled is set.
				gxfirstwebparm = GetFirstPar( "Response");
				if ( ! entryPointCalled )
				{
					AV8Response = gxfirstwebparm;
				}
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

      public agamextauthinput( )
			{
				context = new GeneXus.Application.GxContext() ;
				DataStoreUtil.LoadDataStores( context);
				// A self-created context makes this instance the owner, so cleanup closes its
				// connections.
				IsMain = true;
				context.SetDefaultTheme("Modern", false);
			}

      public agamextauthinput( IGxContext context )
			{
				this.context = context;
				// A borrowed context stays open here; the caller is responsible for closing it.
				IsMain = false;
			}

      public void execute( ref string aP0_Response )
      {
				// The ref value is copied into AV8Response and copied back after execution.
				this.AV8Response = aP0_Response;
				initialize();
				executePrivate();
				aP0_Response=this.AV8Response;
			}

      public string executeUdp( )
      {
				execute( ref aP0_Response);
				return AV8Response ;
			}

      short gxcookieaux;
      short nGotPars ;
      short GxWebError ;
      string GXKey ;
      string gxfirstwebparm ;
      bool entryPointCalled ;
      string AV8Response ;
      string aP0_Response;
      void executePrivate( )
      {
			
			new gamexternalauthenticationinput(context ).execute(  AV8Response) ;
			// When the inner procedure requested a redirect, it is issued and wjLoc cleared so it
			// is not repeated.
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      }

   }

   [ServiceContract(Namespace = "GeneXus.Security.API.gamextauthinput_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class gamextauthinput_services : GxRestService
   {
      [OperationContract(Name = "GAMExtAuthInput" )]
      [WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/" )]
      public void execute( ref string Response )
      {
			try
			{
				// If header processing fails, the method returns without running the procedure.
				if (!ProcessHeaders("gamextauthinput"))
				{
					return  ;
				}
				agamextauthinput worker = new agamextauthinput(context) ;
				// RunAsMain decides whether the worker's cleanup closes connections.
				worker.IsMain = RunAsMain ;
				worker.execute(ref Response );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// Exceptions are turned into a web error response instead of propagating.
				WebException(e);
				return  ;
			}
			finally
			{
				Cleanup();
			}
		}

   }
}
