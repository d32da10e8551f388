/*
 * Sends one JSON body by HTTP POST to a named service under the "rest/" path of the server
 * described by a connection structure, and hands back the response text or an error code and
 * description. Each public entry copies its arguments into fields, calls initialize to create a
 * fresh HTTP client, then runs executePrivate. executePrivate passes the connection through
 * checkconnectiondata, builds the base URL and headers, adds a session token when GAM
 * authentication is requested, posts the body and reads the result. executeSubmit does the same
 * work on a thread-pool thread with a separate instance, and cleanup ends every run.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.GXquery.API
{
	public class callrestservice : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
		/// will close that context's connections.
		/// </summary>
		public callrestservice( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Constructor for running inside a caller's context; IsMain is false, so closing
		/// connections is left to the caller.
		/// </summary>
		public callrestservice(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: on success ErrCode is 0 and the output holds the response text;
		/// otherwise ErrCode is nonzero, ErrDescription is set and the output is empty.
		/// </summary>
		public void execute( SdtConnectionSDT aP0_ConnectionSDT ,
							 SdtSessionSDT aP1_SessionSDT ,
							 bool aP2_IsGAMAuthenticated ,
							 string aP3_ServiceName ,
							 string aP4_ServiceInput_JSON ,
							 out string aP5_ServiceOutput_JSON ,
							 out short aP6_ErrCode ,
							 out string aP7_ErrDescription )
		{
			this.AV33ConnectionSDT = aP0_ConnectionSDT;
			this.AV32SessionSDT = aP1_SessionSDT;
			this.AV30IsGAMAuthenticated = aP2_IsGAMAuthenticated;
			this.AV22ServiceName = aP3_ServiceName;
			this.AV14ServiceInput_JSON = aP4_ServiceInput_JSON;
			this.AV15ServiceOutput_JSON = "" ;
			this.AV16ErrCode = 0 ;
			this.AV17ErrDescription = "" ;
			initialize();
			executePrivate();
			aP5_ServiceOutput_JSON=this.AV15ServiceOutput_JSON;
			aP6_ErrCode=this.AV16ErrCode;
			aP7_ErrDescription=this.AV17ErrDescription;
		}

		/// <summary>
		/// Same run as execute, but the error description comes back as the return value instead of
		/// an out parameter.
		/// </summary>
		public string executeUdp( SdtConnectionSDT aP0_ConnectionSDT ,
								  SdtSessionSDT aP1_SessionSDT ,
								  bool aP2_IsGAMAuthenticated ,
								  string aP3_ServiceName ,
								  string aP4_ServiceInput_JSON ,
								  out string aP5_ServiceOutput_JSON ,
								  out short aP6_ErrCode )
		{
			this.AV33ConnectionSDT = aP0_ConnectionSDT;
			this.AV32SessionSDT = aP1_SessionSDT;
			this.AV30IsGAMAuthenticated = aP2_IsGAMAuthenticated;
			this.AV22ServiceName = aP3_ServiceName;
			this.AV14ServiceInput_JSON = aP4_ServiceInput_JSON;
			this.AV15ServiceOutput_JSON = "" ;
			this.AV16ErrCode = 0 ;
			this.AV17ErrDescription = "" ;
			initialize();
			executePrivate();
			aP5_ServiceOutput_JSON=this.AV15ServiceOutput_JSON;
			aP6_ErrCode=this.AV16ErrCode;
			aP7_ErrDescription=this.AV17ErrDescription;
			return AV17ErrDescription ;
		}

		/// <summary>
		/// Queues the request on a thread-pool thread using a new instance that takes the caller's
		/// submit configuration, and returns without waiting for the request to finish.
		/// </summary>
		public void executeSubmit( SdtConnectionSDT aP0_ConnectionSDT ,
								   SdtSessionSDT aP1_SessionSDT ,
								   bool aP2_IsGAMAuthenticated ,
								   string aP3_ServiceName ,
								   string aP4_ServiceInput_JSON ,
								   out string aP5_ServiceOutput_JSON ,
								   out short aP6_ErrCode ,
								   out string aP7_ErrDescription )
		{
			callrestservice objcallrestservice;
			objcallrestservice = new callrestservice();
			objcallrestservice.AV33ConnectionSDT = aP0_ConnectionSDT;
			objcallrestservice.AV32SessionSDT = aP1_SessionSDT;
			objcallrestservice.AV30IsGAMAuthenticated = aP2_IsGAMAuthenticated;
			objcallrestservice.AV22ServiceName = aP3_ServiceName;
			objcallrestservice.AV14ServiceInput_JSON = aP4_ServiceInput_JSON;
			objcallrestservice.AV15ServiceOutput_JSON = "" ;
			objcallrestservice.AV16ErrCode = 0 ;
			objcallrestservice.AV17ErrDescription = "" ;
			objcallrestservice.context.SetSubmitInitialConfig(context);
			objcallrestservice.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcallrestservice);
			aP5_ServiceOutput_JSON=this.AV15ServiceOutput_JSON;
			aP6_ErrCode=this.AV16ErrCode;
			aP7_ErrDescription=this.AV17ErrDescription;
		}

		/// <summary>
		/// Thread-pool callback: any exception from executePrivate is written to the event log
		/// under "Design" and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((callrestservice)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The connection is passed by ref, so the host, port, secure flag and base URL read
			// below are whatever checkconnectiondata leaves in it.
			new checkconnectiondata(context ).execute( ref  AV33ConnectionSDT) ;
			AV8HttpClient.Host = AV33ConnectionSDT.gxTpr_Host;
			AV8HttpClient.Port = (int)(AV33ConnectionSDT.gxTpr_Port);
			AV8HttpClient.Secure = (short)((AV33ConnectionSDT.gxTpr_Secure)?1:0);
			AV24FormattedBaseURL = AV33ConnectionSDT.gxTpr_Baseurl;
			// Substring is 1-based, so this tests the first character. For "api" the steps give
			// "/api", then "/api/", then "/api/rest/"; an empty base URL becomes "/", stays "/",
			// then "/rest/".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV24FormattedBaseURL, 1, 1), "/") != 0 )
			{
				AV24FormattedBaseURL = "/" + AV24FormattedBaseURL;
			}
			// Substring at position Len tests the last character, so exactly one slash separates
			// the base path from "rest/".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV24FormattedBaseURL, StringUtil.Len( AV24FormattedBaseURL), 1), "/") != 0 )
			{
				AV24FormattedBaseURL = AV24FormattedBaseURL + "/";
			}
			AV24FormattedBaseURL = AV24FormattedBaseURL + "rest/";
			AV8HttpClient.BaseURL = AV24FormattedBaseURL;
			AV8HttpClient.AddHeader("Content-type", "application/json");
			// Only for GAM sessions: the session passes through checksessiontoken by ref, and its
			// token is then sent as "OAuth <token>" in the Authorization header.
			if ( AV30IsGAMAuthenticated )
			{
				new checksessiontoken(context ).execute( ref  AV32SessionSDT) ;
				AV8HttpClient.AddHeader("GeneXus-Agent", "SmartDevice");
				AV8HttpClient.AddHeader("Authorization", "OAuth " + AV32SessionSDT.gxTpr_Sessiontoken);
			}
			AV8HttpClient.AddString(AV14ServiceInput_JSON);
			// The service name is the request path, resolved against the BaseURL built above.
			AV8HttpClient.Execute("POST", AV22ServiceName);
			AV16ErrCode = AV8HttpClient.ErrCode;
			// A zero ErrCode from the client counts as success, and the response body is read as
			// text.
			if ( AV16ErrCode == 0 )
			{
				AV15ServiceOutput_JSON = AV8HttpClient.ToString();
				AV17ErrDescription = "";
			}
			else
			{
				AV17ErrDescription = AV8HttpClient.ErrDescription;
				AV15ServiceOutput_JSON = "";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context; exitApplication runs either
		/// way.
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
		/// A new client is created on every run, so headers added by an earlier call on the same
		/// instance are not carried over.
		/// </summary>
		public override void initialize( )
		{
			AV8HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV24FormattedBaseURL = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV16ErrCode ;
		private string AV22ServiceName ;
		private string AV14ServiceInput_JSON ;
		private string AV17ErrDescription ;
		private string AV24FormattedBaseURL ;
		private string AV15ServiceOutput_JSON ;
		private bool AV30IsGAMAuthenticated ;
		private string aP5_ServiceOutput_JSON ;
		private short aP6_ErrCode ;
		private string aP7_ErrDescription ;
		private GeneXus.Http.Client.GxHttpClient AV8HttpClient ;
		private SdtSessionSDT AV32SessionSDT ;
		private SdtConnectionSDT AV33ConnectionSDT ;
	}

}
