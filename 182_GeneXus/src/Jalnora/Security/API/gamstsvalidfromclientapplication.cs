/*
 * Checks that an incoming HTTP request carries the expected agent-service header and, if it does,
 * pulls out a cleaned access token plus the client_id and repository request values. Each entry
 * point resets the output fields and calls initialize, which builds the request wrapper and error
 * collection, then runs executePrivate and copies the fields to the out parameters. The header
 * value is compared with the configured value after trimming and lowercasing. Only on a match are
 * the Authorization header and request values read. cleanup closes connections only when the
 * instance created its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.Security.API
{
	public class gamstsvalidfromclientapplication : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup will also close the
		/// database connections.
		/// </summary>
		public gamstsvalidfromclientapplication( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamstsvalidfromclientapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_RequestHeaderValue ,
							 out string aP1_RepositoryGUID ,
							 out string aP2_ApplicationCliId ,
							 out string aP3_AccessToken ,
							 out bool aP4_isOK )
		{
			// Outputs start empty or false, so a request without the expected header returns empty
			// strings and false.
			this.AV18RequestHeaderValue = "" ;
			this.AV15RepositoryGUID = "" ;
			this.AV14ApplicationCliId = "" ;
			this.AV12AccessToken = "" ;
			this.AV8isOK = false ;
			// initialize must run before executePrivate, because it creates AV10HttpRequest and
			// AV13Errors, which executePrivate reads.
			initialize();
			executePrivate();
			aP0_RequestHeaderValue=this.AV18RequestHeaderValue;
			aP1_RepositoryGUID=this.AV15RepositoryGUID;
			aP2_ApplicationCliId=this.AV14ApplicationCliId;
			aP3_AccessToken=this.AV12AccessToken;
			aP4_isOK=this.AV8isOK;
		}

		/// <summary>
		/// Same flow as execute, but isOK is returned as the method result instead of through an
		/// out parameter.
		/// </summary>
		public bool executeUdp( out string aP0_RequestHeaderValue ,
								out string aP1_RepositoryGUID ,
								out string aP2_ApplicationCliId ,
								out string aP3_AccessToken )
		{
			this.AV18RequestHeaderValue = "" ;
			this.AV15RepositoryGUID = "" ;
			this.AV14ApplicationCliId = "" ;
			this.AV12AccessToken = "" ;
			this.AV8isOK = false ;
			initialize();
			executePrivate();
			aP0_RequestHeaderValue=this.AV18RequestHeaderValue;
			aP1_RepositoryGUID=this.AV15RepositoryGUID;
			aP2_ApplicationCliId=this.AV14ApplicationCliId;
			aP3_AccessToken=this.AV12AccessToken;
			aP4_isOK=this.AV8isOK;
			return AV8isOK ;
		}

		/// <summary>
		/// Runs a new instance on a thread-pool worker with a context set up from this one; the out
		/// parameters are read from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( out string aP0_RequestHeaderValue ,
								   out string aP1_RepositoryGUID ,
								   out string aP2_ApplicationCliId ,
								   out string aP3_AccessToken ,
								   out bool aP4_isOK )
		{
			gamstsvalidfromclientapplication objgamstsvalidfromclientapplication;
			objgamstsvalidfromclientapplication = new gamstsvalidfromclientapplication();
			objgamstsvalidfromclientapplication.AV18RequestHeaderValue = "" ;
			objgamstsvalidfromclientapplication.AV15RepositoryGUID = "" ;
			objgamstsvalidfromclientapplication.AV14ApplicationCliId = "" ;
			objgamstsvalidfromclientapplication.AV12AccessToken = "" ;
			objgamstsvalidfromclientapplication.AV8isOK = false ;
			objgamstsvalidfromclientapplication.context.SetSubmitInitialConfig(context);
			objgamstsvalidfromclientapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamstsvalidfromclientapplication);
			aP0_RequestHeaderValue=this.AV18RequestHeaderValue;
			aP1_RepositoryGUID=this.AV15RepositoryGUID;
			aP2_ApplicationCliId=this.AV14ApplicationCliId;
			aP3_AccessToken=this.AV12AccessToken;
			aP4_isOK=this.AV8isOK;
		}

		/// <summary>
		/// Worker entry for executeSubmit: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamstsvalidfromclientapplication)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			this.AV8isOK = false;
			this.AV14ApplicationCliId = "" ;
			this.AV12AccessToken = "" ;
			// Gets the header name and the expected header value for code 2.
			new gamgetagentserviceheader(context ).execute( 2,  out  this.AV16HeaderName, out  this.AV17HeaderValue) ;
			AV18RequestHeaderValue = this.AV10HttpRequest.GetHeader( AV16HeaderName) ;
			// Example: an expected value " Abc " and a request value "abc" both reduce to "abc",
			// so they match.
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV17HeaderValue))
											   , StringUtil.Lower( StringUtil.Trim( AV18RequestHeaderValue))) == 0 )
			{
				// isOK reports the header match only; it stays true even when the token check
				// below fails and the other outputs stay empty.
				AV8isOK = true;
				AV11HeaderOAuth = this.AV10HttpRequest.GetHeader( "Authorization") ;
				// The Authorization header is passed by ref, so cleanaccesstoken rewrites it in
				// place and reports problems in AV13Errors.
				new cleanaccesstoken(context ).execute( ref  AV11HeaderOAuth, out  AV13Errors) ;
				// Token, client id and repository are filled only when cleaning gave no errors and
				// left a non-blank token.
				if ( ( AV13Errors.Count == 0 ) && ! string.IsNullOrEmpty(StringUtil.RTrim( AV11HeaderOAuth)) )
				{
					AV12AccessToken = AV11HeaderOAuth;
					AV14ApplicationCliId = this.AV10HttpRequest.GetValue("client_id");
					AV15RepositoryGUID = this.AV10HttpRequest.GetValue("repository");
				}
			}
			cleanup();
		}

		public override void cleanup( )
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
		/// Resets working state and clears the context's error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV16HeaderName = "";
			AV17HeaderValue = "";
			AV10HttpRequest = new GxHttpRequest( context);
			AV11HeaderOAuth = "";
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			context.Gx_err = 0;
		}

		private string AV14ApplicationCliId ;
		private string AV12AccessToken ;
		private string AV16HeaderName ;
		private string AV17HeaderValue ;
		private string AV18RequestHeaderValue ;
		private string AV11HeaderOAuth ;
		private string AV15RepositoryGUID ;
		private bool AV8isOK ;
		private GxHttpRequest AV10HttpRequest ;
		private string aP0_RequestHeaderValue ;
		private string aP1_RepositoryGUID ;
		private string aP2_ApplicationCliId ;
		private string aP3_AccessToken ;
		private bool aP4_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
	}

}
