/*
 * Rebuilds the current user's query session. The session data kept as GAM application data is
 * loaded from XML, then the current GAM session token is copied in. Finally the connection details
 * built by gxquerysdsetconnectioninformation are attached, and execute returns the filled object
 * through its out argument.
 */
using System;
using GeneXus.Builder;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Exceptions;
namespace Jalnora.GXquery.SD
{
	public class gxquerysdloadsession : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public gxquerysdloadsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public gxquerysdloadsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The session object is created before executePrivate runs, so FromXml has an instance to
		/// fill.
		/// </summary>
		public void execute( out SdtGXquerySession aP0_GXquerySession )
		{
			this.AV9GXquerySession = new SdtGXquerySession(context) ;
			initialize();
			executePrivate();
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		public SdtGXquerySession executeUdp( )
		{
			this.AV9GXquerySession = new SdtGXquerySession(context) ;
			initialize();
			executePrivate();
			aP0_GXquerySession=this.AV9GXquerySession;
			return AV9GXquerySession ;
		}

		public void executeSubmit( out SdtGXquerySession aP0_GXquerySession )
		{
			gxquerysdloadsession objgxquerysdloadsession;
			objgxquerysdloadsession = new gxquerysdloadsession();
			objgxquerysdloadsession.AV9GXquerySession = new SdtGXquerySession(context) ;
			objgxquerysdloadsession.context.SetSubmitInitialConfig(context);
			objgxquerysdloadsession.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquerysdloadsession);
			aP0_GXquerySession=this.AV9GXquerySession;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxquerysdloadsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquerySD40U2New", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The application data is read as XML text, and FromXml then loads it into the session
			// object.
			AV10Session_String = new SdtGAMSession(context).getapplicationdata();
			AV9GXquerySession.FromXml(AV10Session_String, "");
			// Only the token of the current GAM session is copied; errors from reading that
			// session are collected in AV13GAMErrors.
			AV12GAMSession = new SdtGAMSession(context).get(ref AV13GAMErrors);
			AV9GXquerySession.gxTpr_Sessiontoken = AV12GAMSession.gxTpr_Token;
			GXt_SdtGXquery1 = AV8GXquery;
			// The connection details come from the current HTTP request and replace any connection
			// that the loaded XML held.
			new gxquerysdsetconnectioninformation(context ).execute( out  GXt_SdtGXquery1) ;
			AV8GXquery = GXt_SdtGXquery1;
			AV9GXquerySession.gxTpr_Connection = AV8GXquery.gxTpr_Connection;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure owns its context.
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

		private string AV10Session_String ;
		private SdtGXquerySession aP0_GXquerySession ;
		[ObjectCollection(ItemType=typeof( Jalnora.GXquery.SD.SdtGAMError ))]
		private IGxCollection AV13GAMErrors ;
		private SdtGXquerySession AV9GXquerySession ;
		private SdtGXquery AV8GXquery ;
		private SdtGXquery GXt_SdtGXquery1 ;
		private SdtGAMSession AV12GAMSession ;
	}

}
