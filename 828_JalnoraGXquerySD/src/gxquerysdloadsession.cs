using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Svc;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdloadsession : GXProcedure
	{
		public gxquerysdloadsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public gxquerysdloadsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtGXquerySession aP0_GXquerySession )
		{
			this.AV9GXquerySession = new SdtGXquerySession(context) ;
			initialize();
			executePrivate();
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		public SdtGXquerySession executeUdp( )
		{
			execute(out aP0_GXquerySession);
			return AV9GXquerySession ;
		}

		public void executeSubmit( out SdtGXquerySession aP0_GXquerySession )
		{
			gxquerysdloadsession objgxquerysdloadsession;
			objgxquerysdloadsession = new gxquerysdloadsession();
			objgxquerysdloadsession.AV9GXquerySession = new SdtGXquerySession(context) ;
			objgxquerysdloadsession.context.SetSubmitInitialConfig(context);
			objgxquerysdloadsession.initialize();
			// The background instance fills its own session, so the out value here is this
			// instance's field, not the queued result.
			ThreadPool.QueueUserWorkItem(new WaitCallback( executePrivateCatch ),objgxquerysdloadsession);
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdloadsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV10Session_String = new SdtGAMSession(context).getapplicationdata( out  AV13GAMErrors);
			// The JSON is loaded first so that the token and connection set below take precedence
			// over any values stored in it.
			AV9GXquerySession.FromJSonString(AV10Session_String, null);
			// A second GAM session object is fetched; only its Token is carried into the query
			// session.
			AV12GAMSession = new SdtGAMSession(context).get(out  AV13GAMErrors);
			AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
			// Connection details are derived from the current HTTP request within this same
			// context.
			new gxquerysdsetconnectioninformation(context ).execute(out  GXt_SdtGXquery1) ;
			this.AV8GXquery = GXt_SdtGXquery1;
			// Only the Connection part of the returned SdtGXquery is kept.
			AV9GXquerySession.gxTpr_Connection = AV8GXquery.gxTpr_Connection;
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
			AV10Session_String = "";
			AV12GAMSession = new SdtGAMSession(context);
			AV13GAMErrors = new GxExternalCollection( context, "SdtGAMError", "Jalnora.GXquery.SD");
			AV8GXquery = new SdtGXquery(context);
			GXt_SdtGXquery1 = new SdtGXquery(context);
			context.Gx_err = 0;
		}

		private SdtGXquerySession aP0_GXquerySession ;
		private string AV10Session_String ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV13GAMErrors ;
		private SdtGXquerySession AV9GXquerySession ;
		private SdtGXquery AV8GXquery ;
		private SdtGXquery GXt_SdtGXquery1 ;
		private SdtGAMSession AV12GAMSession ;
	}

}
