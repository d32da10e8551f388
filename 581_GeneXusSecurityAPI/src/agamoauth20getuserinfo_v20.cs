/*
 * Exposes one procedure through three entry points: a COM serviced component, a web procedure and
 * a POST REST service. Each entry point ends by running gamoauth20getuserinfo_internal on the
 * procedure's context with the literal "v20". The web path makes sure a GX_SESSION_ID cookie
 * exists, decrypts it into GXKey, reads the first parameter, then runs the call and cleans up. The
 * REST path checks headers first and lets RunAsMain decide whether cleanup closes connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.EnterpriseServices;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Security.API
{
	[Transaction(TransactionOption.NotSupported)]
	public class agamoauth20getuserinfo_v20QC: ServicedComponent, IRequiresSessionState, Iagamoauth20getuserinfo_v20QC
	{
		public void execute()
		{
			try
			{
				new GeneXus.Security.API.agamoauth20getuserinfo_v20().execute();
			}
			catch ( Exception ex )
			{
				// Logs the exception under a fixed source label, then rethrows with the original
				// stack so the COM caller still sees the failure.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", ex);
				throw;
			}
		}
	}
}

namespace GeneXus.Security.API
{
	public class agamoauth20getuserinfo_v20 : GXWebProcedure, IRequiresSessionState
	{
		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;

		public override void webExecute( )
		{
			context.SetDefaultTheme("Modern", false);
			initialize();
			// When the cookie is missing or blank after right-trimming, it is created from the
			// encryption key encrypted with the server key, so the decrypt below has a value to
			// read.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false ;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Builds its own context and data stores and marks itself main, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public agamoauth20getuserinfo_v20( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open for the caller.
		/// </summary>
		public agamoauth20getuserinfo_v20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void execute()
		{
			initialize();
			executePrivate();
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

		private void executePrivate()
		{
			new gamoauth20getuserinfo_internal(context ).execute(  "v20");;
			// Applies a redirect requested during the internal call, then clears wjLoc so it is
			// not issued twice.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}


		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
		}

	}
}

namespace GeneXus.Security.API{
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using GeneXus.Utils;
	[ServiceContract(Namespace = "GeneXus.Security.API.gamoauth20getuserinfo_v20_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class gamoauth20getuserinfo_v20_services : GxRestService
    {
		[OperationContract(Name = "GAMOauth20GetUserInfo_v20")]
		[WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
        public void execute( )
		{
			try	{
				// A false result from ProcessHeaders ends the request early, but the finally block
				// still calls Cleanup.
				if (!ProcessHeaders("gamoauth20getuserinfo_v20")){ return;}
				agamoauth20getuserinfo_v20 worker = new agamoauth20getuserinfo_v20(context);
					worker.IsMain = RunAsMain;
				worker.execute();
				worker.cleanup();
			}
			catch (Exception e)
			{
				// Exceptions go to WebException instead of propagating to the service host.
				WebException(e);
			}
			finally{
				Cleanup();
			}
		}

	}
}
