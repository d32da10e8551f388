/*
 * Maps a numeric service type to the HTTP header name and value that identify the calling agent.
 * Type 1 gives the smart-device value and type 2 the STS OAuth value, both under the
 * "GeneXus-Agent" name. Any other type leaves both outputs as the empty strings set before the
 * call.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamgetagentserviceheader : GXProcedure
	{
		/// <summary>
		/// Creates its own context, and IsMain makes cleanup close its connections.
		/// </summary>
		public gamgetagentserviceheader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public gamgetagentserviceheader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_ServiceType ,
							 out string aP1_HeaderName ,
							 out string aP2_HeaderValue )
		{
			this.AV9ServiceType = aP0_ServiceType;
			this.AV10HeaderName = "" ;
			this.AV8HeaderValue = "" ;
			initialize();
			executePrivate();
			aP1_HeaderName=this.AV10HeaderName;
			aP2_HeaderValue=this.AV8HeaderValue;
		}

		/// <summary>
		/// Same mapping as execute, but returns the header value and passes the name through the
		/// out parameter.
		/// </summary>
		public string executeUdp( short aP0_ServiceType ,
								out string aP1_HeaderName )
		{
			this.AV9ServiceType = aP0_ServiceType;
			this.AV10HeaderName = "" ;
			this.AV8HeaderValue = "" ;
			initialize();
			executePrivate();
			aP1_HeaderName=this.AV10HeaderName;
			aP2_HeaderValue=this.AV8HeaderValue;
			return AV8HeaderValue ;
		}

		public void executeSubmit( short aP0_ServiceType ,
									out string aP1_HeaderName ,
									out string aP2_HeaderValue )
		{
			gamgetagentserviceheader objgamgetagentserviceheader;
			objgamgetagentserviceheader = new gamgetagentserviceheader();
			objgamgetagentserviceheader.AV9ServiceType = aP0_ServiceType;
			objgamgetagentserviceheader.AV10HeaderName = "" ;
			objgamgetagentserviceheader.AV8HeaderValue = "" ;
			objgamgetagentserviceheader.context.SetSubmitInitialConfig(context);
			objgamgetagentserviceheader.initialize();
			// The header is computed by a separate instance on a worker thread. This call returns
			// once the work is queued, and its outputs come from this instance's fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetagentserviceheader);
			aP1_HeaderName=this.AV10HeaderName;
			aP2_HeaderValue=this.AV8HeaderValue;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetagentserviceheader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11isOK = false;
			// Types are matched exactly. For example, type 2 sets "GeneXus-Agent" and "STSOAuth
			// Application", while 0 or 3 keeps both strings empty.
			if ( AV9ServiceType == 1 )
			{
				AV11isOK = true;
				AV10HeaderName = "GeneXus-Agent";
				AV8HeaderValue = "SmartDevice Application";
			}
			else if ( AV9ServiceType == 2 )
			{
				AV11isOK = true;
				AV10HeaderName = "GeneXus-Agent";
				AV8HeaderValue = "STSOAuth Application";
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

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9ServiceType ;
		private string AV8HeaderValue ;
		private string AV10HeaderName ;
		private bool AV11isOK ;
		private string aP1_HeaderName ;
		private string aP2_HeaderValue ;
	}

}
