/*
 * Fills the connection part of a new GXquery object from the current HTTP request: whether it is
 * secure, a host, the port, and a base URL derived from the script path.
 */
using System;
using GeneXus.Builder;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Exceptions;
using GeneXus.Http.Server;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdsetconnectioninformation : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public gxquerysdsetconnectioninformation( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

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
			// A new GXquery object is created for each call, so only the connection fields set
			// below carry values from this procedure.
			this.AV8GXquery = new SdtGXquery(context) ;
			initialize();
			executePrivate();
			aP0_GXquery=this.AV8GXquery;
		}

		public SdtGXquery executeUdp( )
		{
			this.AV8GXquery = new SdtGXquery(context) ;
			initialize();
			executePrivate();
			aP0_GXquery=this.AV8GXquery;
			return AV8GXquery ;
		}

		public void executeSubmit( out SdtGXquery aP0_GXquery )
		{
			gxquerysdsetconnectioninformation objgxquerysdsetconnectioninformation;
			objgxquerysdsetconnectioninformation = new gxquerysdsetconnectioninformation();
			objgxquerysdsetconnectioninformation.AV8GXquery = new SdtGXquery(context) ;
			objgxquerysdsetconnectioninformation.context.SetSubmitInitialConfig(context);
			objgxquerysdsetconnectioninformation.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdsetconnectioninformation);
			aP0_GXquery=this.AV8GXquery;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdsetconnectioninformation)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The Secure value is cast to int and then converted to bool, so any non-zero value
			// means true.
			AV8GXquery.gxTpr_Connection.gxTpr_Secure = System.Convert.ToBoolean((int)(AV24httpRequest.Secure));
			// The host is not read from the request; it is the context's message text for the key
			// localhost.
			AV8GXquery.gxTpr_Connection.gxTpr_Host = context.GetMessage( "localhost", "");
			// A ServerPort of 0 falls back to 80; any other value is cast to short.
			AV8GXquery.gxTpr_Connection.gxTpr_Port = (short)(AV24httpRequest.ServerPort!=0 ? AV24httpRequest.ServerPort : 80);
			// The base URL is the lower-cased script path with every occurrence of the message
			// text for the key sd removed.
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
			// Wraps the current request, which executePrivate reads from, so initialize must run
			// first.
			AV24httpRequest = new GxHttpRequest( context);
			context.Gx_err = 0;
		}

		private GxHttpRequest AV24httpRequest ;
		private SdtGXquery aP0_GXquery ;
		private SdtGXquery AV8GXquery ;
	}

}
