/*
 * Fills the connection part of an SdtGXquery from the current HTTP request: whether it is secure,
 * a host, the port and a base URL derived from the script path. gxquerysdloadsession calls it with
 * its shared context and copies only that Connection into its session. initialize must run first,
 * since it creates the GxHttpRequest that executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Svc;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdsetconnectioninformation : GXProcedure
	{
		public gxquerysdsetconnectioninformation( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context, so the request read here is the one the caller is serving.
		/// </summary>
		public gxquerysdsetconnectioninformation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtGXquery aP0_GXquery )
		{
			this.AV8GXquery = new SdtGXquery(context) ;
			initialize();
			executePrivate();
			aP0_GXquery=this.AV8GXquery;
		}

		public SdtGXquery executeUdp( )
		{
			execute(out aP0_GXquery);
			return AV8GXquery ;
		}

		public void executeSubmit( out SdtGXquery aP0_GXquery )
		{
			gxquerysdsetconnectioninformation objgxquerysdsetconnectioninformation;
			objgxquerysdsetconnectioninformation = new gxquerysdsetconnectioninformation();
			objgxquerysdsetconnectioninformation.AV8GXquery = new SdtGXquery(context) ;
			objgxquerysdsetconnectioninformation.context.SetSubmitInitialConfig(context);
			objgxquerysdsetconnectioninformation.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),objgxquerysdsetconnectioninformation);
			aP0_GXquery=this.AV8GXquery;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdsetconnectioninformation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The request's Secure flag is converted with Convert.ToBoolean.
			AV8GXquery.gxTpr_Connection.gxTpr_Secure = Convert.ToBoolean(AV24httpRequest.Secure);
			// The host is not taken from the request but from the message text looked up for
			// 'localhost'.
			AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
			// A ServerPort of 0 falls back to 80; for example, 8080 stays 8080 while 0 becomes 80.
			AV8GXquery.gxTpr_Connection.gxTpr_Port = ((AV24httpRequest.ServerPort!=0) ? (short)(AV24httpRequest.ServerPort) : (short)(80));
			// The script path is lowercased first, then every occurrence of the text looked up for
			// 'sd' is removed; a path without that text, such as '/webapp/', is kept as is.
			AV8GXquery.gxTpr_Connection.gxTpr_Baseurl = StringUtil.StringReplace( StringUtil.Lower( AV24httpRequest.ScriptPath), context.GetMessage( "sd", ""), "");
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
			// Built on this context so it reads the request that context is handling.
			AV24httpRequest = new GxHttpRequest( context) ;
			context.Gx_err = 0;
		}

		private SdtGXquery aP0_GXquery ;
		private GxHttpRequest AV24httpRequest ;
		private SdtGXquery AV8GXquery ;
	}

}
